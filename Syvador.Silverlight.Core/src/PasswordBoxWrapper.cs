/*
 * Wraps a password box, passing the Password text straight through in both directions and
 * inheriting enable state and key relaying from the control wrapper.
 */
using System.Windows.Controls;

namespace Syvador.Silverlight.Core;

public class PasswordBoxWrapper: ControlWrapper, IPasswordBox
{
    public PasswordBoxWrapper(PasswordBox passwordBox): base(passwordBox)
    {
        PasswordBox = passwordBox;
    }

    public PasswordBox PasswordBox { get; private set; }

    public string Password
    {
        get => PasswordBox.Password;
        set => PasswordBox.Password = value;
    }
}
