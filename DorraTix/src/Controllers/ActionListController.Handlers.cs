/*
 * Loads either the event list or the hall-template list from the ticket service into Events, then
 * reapplies the search box filter to the new items. The constructor fixes which of the two lists
 * an instance shows. Обновить and UpdateActions share one request path, and
 * Data.Instance.IsLoading is set on and off around each request.
 */
using System;
using System.Collections.Generic;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;

namespace DorraTix.Controllers;

public partial class ActionListController
{
    private readonly bool _шаблоны;

    /// <summary>The list holds hall templates rather than events when шаблоны is set.</summary>
    public ActionListController(IActionListControl view, List<МероприятиеКратко> events, bool шаблоны)
        : this(view, events)
    {
        // This assignment runs after the chained this(view, events) constructor has finished, so
        // any code that constructor runs still sees _шаблоны as false.
        _шаблоны = шаблоны;
    }

    internal void Обновить() => UpdateActions(_activeOnly);

    private void UpdateActions(bool толькоАктивные)
    {
        // Storing the flag first lets a later Обновить repeat the same active-only choice.
        _activeOnly = толькоАктивные;
        Action<IEnumerable<МероприятиеКратко>> показать = events =>
        {
            // Clearing before AddRange replaces the list rather than appending to it. Each reply
            // then reruns the search filter on the fresh items.
            Events.Clear();
            Events.AddRange(events);
            SearchBoxTextChanged(_view.SearchBox);
        };
        Action<Exception> ошибка = DI.Get<IUiMessagesService>().DetailedError;
        if (_шаблоны)
            DI.Get<TicketService>().ПолучитьВсеШаблоны(Data.Instance.Ключ, толькоАктивные, показать, ошибка,
                () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
        else
            DI.Get<TicketService>().ПолучитьВсеМероприятия(Data.Instance.Ключ, толькоАктивные, показать, ошибка,
                () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
    }
}
