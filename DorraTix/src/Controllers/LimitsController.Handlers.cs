/*
 * Changes booking limits through the ticket service, and passes UpdateLimits as the success
 * callback so the limits list is reloaded after each change. DisableLimit resends an existing
 * limit's posID and limit with false, while the extension method on Data sends a new limit with
 * true.
 */
using System;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;
using static DorraTix.Controllers.ServiceCallbacks;

namespace DorraTix.Controllers;

public partial class LimitsController
{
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
    public static void ДобавитьОграничениеБрони(this Data data, LimitsController контроллер, long касса, int колво)
    {
        // касса and колво fill the same argument positions that posID and limit fill in
        // DisableLimit.
        DI.Get<TicketService>().ОграничениеБрони(data.Ключ, касса, колво, true, контроллер.UpdateLimits,
            ShowError, StartLoading, StopLoading);
    }
}
