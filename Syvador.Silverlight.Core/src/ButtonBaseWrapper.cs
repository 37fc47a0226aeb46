/*
 * Wraps a button so callers get a Click event that carries the wrapper itself instead of the
 * platform sender and event arguments.
 */
using System;
using System.Windows.Controls.Primitives;

namespace Syvador.Silverlight.Core;

public class ButtonBaseWrapper: ContentControlWrapper, IButtonBase
{
    public ButtonBase ButtonBase { get; private set; }

    public ButtonBaseWrapper(ButtonBase buttonBase)
        : base(buttonBase)
    {
        ButtonBase = buttonBase;
        buttonBase.Click += (sender, e) => Click?.Invoke(this);
    }

    public event Action<IButtonBase> Click;
}
