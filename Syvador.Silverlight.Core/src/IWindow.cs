/*
 * Content-control contract adding a nullable DialogResult, which can be true, false or unset.
 */
using System.Windows;
using System.Windows.Controls;

namespace Syvador.Silverlight.Core
{
    public interface IWindow : Core.IContentControl
    {
        bool? DialogResult { get; set; }
    }
}
