/*
 * Wraps a child window, passing DialogResult through; setting it on a child window closes that
 * window.
 */
using System.Windows.Controls;

namespace Syvador.Silverlight.Core;

public class WindowWrapper: ContentControlWrapper, IWindow
{
    public WindowWrapper(ChildWindow window)
        : base(window)
    {
        Window = window;
    }

    public ChildWindow Window { get; private set; }

    public bool? DialogResult
    {
        get => Window.DialogResult;
        set => Window.DialogResult = value;
    }
}
