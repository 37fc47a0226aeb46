/*
 * Items-control contract with a settable SelectedItem and a SelectionChanged event that passes the
 * selector itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Syvador.Silverlight.Core
{
    public interface ISelector: IItemsControl
    {
        object SelectedItem { get; set; }

        event Action<ISelector> SelectionChanged;
    }
}
