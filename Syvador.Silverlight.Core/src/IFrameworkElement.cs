/*
 * Adds a settable DataContext and a Loaded event to IUiElement; the event hands handlers the
 * element itself.
 */
using System;

namespace Syvador.Silverlight.Core
{
    public interface IFrameworkElement: IUiElement
    {
        event Action<IFrameworkElement> Loaded;

        /// <summary>
        /// Источник данных элемента
        /// </summary>
        object DataContext { get; set; }
    }
}
