/*
 * Contract for a view that exposes a single ISelector, ActionSelector.
 */
using Syvador.Silverlight.Core;

namespace DorraTix.Controllers
{
    public interface IActionsControl
    {
        ISelector ActionSelector { get; }
    }
}
