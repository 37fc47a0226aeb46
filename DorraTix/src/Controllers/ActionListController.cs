/*
 * Filters a shared list of events by search text and shows the result in the view. The constructor
 * subscribes to the view's check, uncheck and search-box events, then runs the filter once for the
 * current text.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DorraTix.Controllers;

public partial class ActionListController
{
    private readonly IActionListControl _view;
    private bool _activeOnly;

    private List<МероприятиеКратко> Events { get; }

    public ActionListController(IActionListControl view, List<МероприятиеКратко> events)
    {
        _view = view;
        _view.Check += Check;
        _view.Uncheck += Uncheck;
        _view.SearchBox.TextChanged += SearchBoxTextChanged;
        Events = events;
        // Filters once at startup, so the view shows events that match any text already in the
        // box.
        SearchBoxTextChanged(_view.SearchBox);
    }

    private void SearchBoxTextChanged(ITextBox textBox)
    {
        // Trimming and lower-casing make the match case-insensitive, so "  Зал " and "зал" give
        // the same result.
        var searchString = textBox.Text.Trim().ToLower();
        if (searchString.Length == 0)
        {
            // Empty text shows the whole list itself, not a copy.
            _view.ActionsList = Events;
            return;
        }

        // An event matches if either its name-with-id or its hall name contains the text.
        _view.ActionsList = Events.Where(x => x.НазваниеСId.ToLower().Contains(searchString) ||
                                              x.НазваниеЗала.ToLower().Contains(searchString))
            .ToList();
    }

    private void Check(string arg)
    {
        if(!_activeOnly)
            UpdateActions(true);
    }

    private void Uncheck(string arg)
    {
        if(_activeOnly)
            UpdateActions(false);
    }

    private void UpdateActions(IEnumerable<МероприятиеКратко> events) => _view.ItemsControl.ItemsSource = events;
}
