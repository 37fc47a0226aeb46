/*
 * Wraps a control, passing IsEnabled through to it and relaying its key presses as a KeyPressed
 * event that carries only the key.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace Syvador.Silverlight.Core;

public class ControlWrapper: FrameworkElementWrapper, IControl
{
    public Control Control { get; private set; }

    public bool IsEnabled
    {
        get => Control.IsEnabled;
        set => Control.IsEnabled = value;
    }

    public event Action<Key> KeyPressed;

    public ControlWrapper(Control control)
        : base(control)
    {
        Control = control;
        control.KeyDown += (sender, e) =>
                               {
                                   // Keys already marked handled by another handler are not
                                   // relayed, so KeyPressed sees only presses that nothing else
                                   // consumed.
                                   if (e.Handled)
                                       return;
                                   KeyPressed?.Invoke(e.Key);
                               };
    }
}
