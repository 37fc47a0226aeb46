/*
 * Wraps an items control, passing ItemsSource straight through; the selection wrapper builds on
 * it, adding SelectedItem and a selection event.
 */
using System.Collections;
using System.Windows.Controls;

namespace Syvador.Silverlight.Core;

public class ItemsControlWrapper : ControlWrapper, IItemsControl
{
    public ItemsControlWrapper(ItemsControl itemsControl)
        : base(itemsControl)
    {
        ItemsControl = itemsControl;
    }

    public ItemsControl ItemsControl { get; private set; }

    public IEnumerable ItemsSource
    {
        get => ItemsControl.ItemsSource;
        set => ItemsControl.ItemsSource = value;
    }
}
