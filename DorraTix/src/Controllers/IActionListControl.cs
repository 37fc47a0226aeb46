/*
 * Contract for a view that lists МероприятиеКратко items with a search box and raises Check and
 * Uncheck events carrying a string.
 */
using System;
using System.Collections.Generic;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.Controllers
{
    public interface IActionListControl
    {
        IItemsControl ItemsControl { get; }

        List<МероприятиеКратко> ActionsList { get; set; }

        public event Action<string>? Check;
        public event Action<string>? Uncheck;

        public ITextBox SearchBox { get; }
    }
}
