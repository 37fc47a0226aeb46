/*
 * Exposes a scheme editing toolbar: section and row combo boxes, a price selector, and buttons for
 * rows, sections, section corners, selection, places, background loading and the full scheme.
 */
using Syvador.Silverlight.Core;
using System.Windows.Controls;

namespace DorraTix.Controllers
{
    public interface IFilterControl
    {
        /// <summary>
        /// The section and row pickers are concrete ComboBox types, while the price picker is the
        /// abstract ISelector.
        /// </summary>
        ComboBox SectionSelector { get; }
        ComboBox RowSelector { get; }
        ISelector PriceSelector { get; }
        IButtonBase AddSelectedButton { get; }
        IButtonBase EditSelectedButton { get; }

        Button AddRowButton { get; }
        Button DeleteRowButton { get; }
        Button EditRowButton { get; }
        Button AddRowPlacesButton { get; }

        Button AddSectionButton { get; }
        Button DeleteSectionButton { get; }
        Button EditSectionButton { get; }

        Button EditSectionCornersButton { get; }
        Button RemoveSectionCornersButton { get; }

        Button ClearSelectionButton { get; }

        IButtonBase ClearPlacesButton { get; }
        IButtonBase LoadBackgroundButton { get; }
        IButtonBase FullSchemeButton { get; }
        /// <summary>
        /// This is the only member here that callers can set; every other member is get-only.
        /// </summary>
        bool AddCornerActive { get; set; }
    }
}
