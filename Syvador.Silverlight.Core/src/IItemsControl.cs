/*
 * Control contract for item lists with a settable, non-generic ItemsSource; ISelector builds on
 * it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Syvador.Silverlight.Core
{
    public interface IItemsControl: IControl
    {
        IEnumerable ItemsSource { get; set; }
    }
}
