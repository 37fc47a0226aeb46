/*
 * Wraps a framework element, relaying its Loaded event with the wrapper as argument and passing
 * DataContext through, so callers can set bindings and react to loading without the platform
 * element.
 */
using System;
using System.Windows;

namespace Syvador.Silverlight.Core;

public class FrameworkElementWrapper: UiElementWrapper, IFrameworkElement
{
    public FrameworkElement FrameworkElement { get; private set; }

    public FrameworkElementWrapper(FrameworkElement frameworkElement)
        : base(frameworkElement)
    {
        FrameworkElement = frameworkElement;
        frameworkElement.Loaded += (sender, e) => Loaded?.Invoke(this);
    }

    public event Action<IFrameworkElement> Loaded;

    public object DataContext
    {
        get => FrameworkElement.DataContext;
        set => FrameworkElement.DataContext = value;
    }
}
