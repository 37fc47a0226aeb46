/*
 * Declares a section selector, order, order-entire-block, delete, edit and add buttons, plus a
 * UiElementWrapper for the control.
 */
using Syvador.Silverlight.Core;

namespace DorraTix.Controllers
{
    public interface ISectionsWithoutPlaceControl
    {
        ISelector SectionSelector { get; }

        IButtonBase OrderButton { get; }
        IButtonBase OrderEntireBlockButton { get; }
        IButtonBase DeleteButton { get; }
        IButtonBase EditButton { get; }
        IButtonBase AddButton { get; }

        UiElementWrapper Control { get; }
    }
}
