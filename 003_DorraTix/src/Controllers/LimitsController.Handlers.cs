using System;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;

namespace DorraTix.Controllers;

public partial class LimitsController
{
    internal static void ShowError(Exception ex) => DI.Get<IUiMessagesService>().DetailedError(ex);

    internal static void StartLoading() => Data.Instance.IsLoading = true;

    internal static void StopLoading() => Data.Instance.IsLoading = false;

    void DisableLimit(ИнформацияООграниченииБрони ограничение)
    {
        DI.Get<TicketService>().ОграничениеБрони(Data.Instance.Ключ, ограничение.posID, ограничение.limit, false,
            UpdateLimits, ShowError, StartLoading, StopLoading);
    }

    internal void UpdateLimits()
    {
        DI.Get<TicketService>().ПолучитьОграниченияНаПродажи(Data.Instance.Ключ, UpdateLimits, ShowError, StartLoading, StopLoading);
    }
}

public static class ОграниченияБрони
{
    /// <summary>Sets the booking limit of one point of sale, then reloads the limits list.</summary>
    public static void ДобавитьОграничениеБрони(this Data data, LimitsController данные, long касса, int колво)
    {
        DI.Get<TicketService>().ОграничениеБрони(data.Ключ, касса, колво, true, данные.UpdateLimits,
            LimitsController.ShowError, LimitsController.StartLoading, LimitsController.StopLoading);
    }
}
