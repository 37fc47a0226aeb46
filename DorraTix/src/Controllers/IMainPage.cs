/*
 * Main page contract built on IFrameworkElement: logout and change-password buttons plus login,
 * cashier, director and actions UI elements.
 */
using Syvador.Silverlight.Core;

namespace DorraTix.Controllers
{
    public interface IMainPage : IFrameworkElement
    {
        IButtonBase LogoutButton { get; }
        IButtonBase ChangePasswordButton { get; }

        IUiElement LoginPanel { get; }
        IUiElement CashierControl { get; }
        IUiElement DirectorControl { get; }
        IUiElement ActionsWindow { get; }
    }
}
