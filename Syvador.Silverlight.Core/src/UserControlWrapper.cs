/*
 * Wraps a user control with only the general control behaviour and adds nothing of its own.
 */
using System.Windows.Controls;

namespace Syvador.Silverlight.Core;

public class UserControlWrapper: ControlWrapper, IUserControl
{
    public UserControlWrapper(UserControl userControl) : base(userControl)
    {
    }
}
