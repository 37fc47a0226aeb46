/*
 * Wraps a selection control, passing SelectedItem through and relaying selection changes as an
 * event that carries the wrapper.
 */
using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Syvador.Silverlight.Core;

public class SelectorWrapper : ItemsControlWrapper, ISelector
{
    public Selector Selector { get; private set; }

    public object SelectedItem
    {
        get => Selector.SelectedItem;
        set => Selector.SelectedItem = value;
    }

    public SelectorWrapper(Selector selector)
        : base(selector)
    {
        Selector = selector;
        // The platform arguments are dropped, so handlers read the new item from SelectedItem.
        selector.SelectionChanged += (sender, e) => SelectionChanged?.Invoke(this);
    }

    public event Action<ISelector> SelectionChanged;
}
