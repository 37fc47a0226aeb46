/*
 * Exposes the scheme editor's filter and editing controls to FilterControlController through
 * IFilterControl. The controller is handed this control in the constructor and reaches the
 * controls only through these properties. Some properties return the raw controls, and others wrap
 * them in the core interfaces.
 */
using System.Windows.Controls;
using DorraTix.Controllers;
using Syvador.Silverlight.Core;

namespace DorraTix.UI;

public partial class FilterControl : UserControl, IFilterControl
{
    public FilterControl()
    {
        InitializeComponent();
        // InitializeComponent must run first, because before it the named fields are null and the
        // controller would be handed null controls.
        new FilterControlController(this);
    }

    public ComboBox SectionSelector => sectionSelector;
    public ComboBox RowSelector => rowSelector;
    /// <summary>
    /// Wrapper properties build a new wrapper around the same control on each read.
    /// </summary>
    public ISelector PriceSelector => new SelectorWrapper(priceSelector);
    public IButtonBase AddSelectedButton => new ButtonBaseWrapper(addSelectedButton);
    public IButtonBase EditSelectedButton => new ButtonBaseWrapper(editSelectedButton);

    public Button AddRowButton => addRowButton;
    public Button DeleteRowButton => deleteRowButton;
    public Button EditRowButton => editRowButton;
    public Button AddRowPlacesButton => addRowPlacesButton;

    public Button AddSectionButton => addSectionButton;
    public Button DeleteSectionButton => deleteSectionButton;
    public Button EditSectionButton => editSectionButton;

    public Button EditSectionCornersButton => editSectionCornersButton;
    public Button RemoveSectionCornersButton => removeSectionCornersButton;

    public Button ClearSelectionButton => clearSelectionButton;

    public IButtonBase ClearPlacesButton => new ButtonBaseWrapper(clearPlacesButton);
    public IButtonBase LoadBackgroundButton => new ButtonBaseWrapper(loadBackgroundButton);
    public IButtonBase FullSchemeButton => new ButtonBaseWrapper(fullSchemeButton);

    public bool AddCornerActive { get; set; }
}
