/*
 * Framework-element contract whose picture is the settable Silverlight ImageSource in Source.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Syvador.Silverlight.Core
{
    public interface IImage: IFrameworkElement
    {
        ImageSource Source { get; set; }
    }
}
