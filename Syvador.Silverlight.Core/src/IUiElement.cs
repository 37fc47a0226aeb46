/*
 * Base element contract with no parent interface: only a settable System.Windows Visibility.
 */
using System.Windows;

namespace Syvador.Silverlight.Core
{
    public interface IUiElement
    {
        Visibility Visibility { get; set; }
    }
}
