/*
 * Connects the permissions view to the ticket service. On construction it requests the active
 * events, and each later pick in the event selector requests sales permissions for the event held
 * in Data.Instance.ВыбранноеМероприятие. The allow and disallow events both go to one method,
 * which sends the row's actionID and posID with the chosen flag and applies the reply through
 * UpdatePermission.
 */
using System;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;
using static DorraTix.Controllers.ServiceCallbacks;

namespace DorraTix.Controllers;

public partial class PermissionsController
{
    public PermissionsController(IPermissionsControl view)
    {
        _view = view;
        // Both handlers call the same method and differ only in the flag they pass: true for
        // allow, false for disallow.
        _view.AllowSales += разрешение => РазрешениеНаПродажи(разрешение, true);
        _view.DisallowSales += разрешение => РазрешениеНаПродажи(разрешение, false);
        // A pick in this window loads its permissions, also when the app already holds that event.
        _view.ActionSelector.SelectionChanged += _ => DataМероприятиеИзменено();

        DI.Get<TicketService>().ПолучитьВсеМероприятия(Data.Instance.Ключ, true, UpdatePermissions, ShowError, StartLoading, StopLoading);
    }

    void DataМероприятиеИзменено()
    {
        var мероприятие = Data.Instance.ВыбранноеМероприятие;
        // With no selected event, no request is sent and the view keeps the permissions it already
        // shows.
        if (мероприятие == null)
            return;

        DI.Get<TicketService>().ПолучитьРазрешенияНаПродажи(Data.Instance.Ключ, мероприятие.Id, UpdatePermissions, ShowError, StartLoading, StopLoading);
    }

    void РазрешениеНаПродажи(ИнформацияОРазрешенииНаПродажуИЦенах разрешение, bool разрешить)
    {
        DI.Get<TicketService>().РазрешениеНаПродажи(Data.Instance.Ключ, разрешение.actionID, разрешение.posID, разрешить,
            UpdatePermission, ShowError, StartLoading, StopLoading);
    }
}
