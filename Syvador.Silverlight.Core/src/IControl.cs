using System;
using System.Windows.Input;

namespace Syvador.Silverlight.Core
{
    public interface IControl : IFrameworkElement
    {
        bool IsEnabled { get; set; }

        /// <summary>
        /// Raised for key presses the control has not handled itself.
        /// </summary>
        event Action<Key> KeyPressed;
    }
}
