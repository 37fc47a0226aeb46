using Syvador.Silverlight.Core;

namespace DorraTix.Controllers
{
    /// <summary>
    /// Окно для ввода имени и пароля пользователя
    /// </summary>
    public interface ILoginWindowView : IWindow
    {
        ITextBox UserNameBox { get; }
        IPasswordBox PasswordBox { get; }
        IButtonBase OkButton { get; }
        /// <summary>
        /// Exposed on its own so its visibility can change during sign-in.
        /// </summary>
        IUiElement ProgressBar { get; }
    }
}
