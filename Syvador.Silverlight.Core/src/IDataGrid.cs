/*
 * Grid control contract: an IControl exposing a settable, non-generic ItemsSource collection.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Syvador.Silverlight.Core
{
    public interface IDataGrid: IControl
    {
        IEnumerable ItemsSource { get; set; }
    }
}
