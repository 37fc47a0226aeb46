/*
 * Contract for a window that takes МероприятиеКратко items through a write-only Actions property,
 * exposes a search box, and raises Select and RefreshActions.
 */
using System;
using System.Collections.Generic;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.Controllers
{
    public interface IActionsWindowControl
    {
        IEnumerable<МероприятиеКратко> Actions { set; }

        event Action<МероприятиеКратко>? Select;
        event Action? RefreshActions;

        ITextBox SearchBox { get; }
    }
}
