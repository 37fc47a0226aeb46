/*
 * Runs the login dialog. The constructor fills in the user name saved by the last successful login
 * and hooks the OK button and the Enter key to one handler, which passes the typed credentials to
 * TicketService.Войти with success, error and progress callbacks. On success the role, flags, user
 * and key are stored on Data.Instance and the dialog result is set to true. The progress callbacks
 * lock and unlock every input around the request.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Authentication;
using Syvador.Silverlight.Core.Services.Ticket;
using DorraTix.UI;
using ServiceReference1;
using LoginFlag = ServiceReference1.LoginFlag;

namespace DorraTix.Controllers;

public partial class LoginWindowController
{
    readonly ILoginWindowView _view;

    /// <summary>
    /// Settings key for the remembered user name, read in the constructor and written only after a
    /// successful login.
    /// </summary>
    static string UserNameKey => nameof(LoginWindowController) + "_UserName";

    public LoginWindowController(ILoginWindowView view)
    {
        _view = view;
        view.OkButton.Click += OkClick;
        view.ProgressBar.Visibility = Visibility.Collapsed;
        view.KeyPressed += ViewKeyPressed;
        _view.UserNameBox.Text = DI.Get<ISettingsProvider>().Get(UserNameKey, string.Empty);
    }

    void ViewKeyPressed(Key key)
    {
        // Enter reuses the OK path; passing null is harmless because OkClick ignores its button
        // argument.
        if (key == Key.Enter)
            OkClick(null);
    }

    void OkClick(IButtonBase _) =>
        DI.Get<TicketService>().Войти(_view.UserNameBox.Text, _view.PasswordBox.Password, Authenticated,
            DI.Get<IUiMessagesService>().DetailedError, StartProgress, StopProgress);

    void Authenticated(string ключ, РольПользователя роль, List<ServiceReference1.LoginFlag> флаги)
    {
        DI.Get<ISettingsProvider>().Set(UserNameKey, _view.UserNameBox.Text);
        Data.Instance.РольПользователя = роль;
        Data.Instance.ФлагиПользователя = флаги;
        Data.Instance.Клиент = new Пользователь { Ник = _view.UserNameBox.Text };
        Data.Instance.Ключ = ключ;
        _view.DialogResult = true;
    }

    void StartProgress()
    {
        _view.ProgressBar.Visibility = Visibility.Visible;
        _view.OkButton.IsEnabled = false;
        _view.UserNameBox.IsEnabled = false;
        _view.PasswordBox.IsEnabled = false;
    }

    void StopProgress()
    {
        _view.ProgressBar.Visibility = Visibility.Collapsed;
        _view.OkButton.IsEnabled = true;
        _view.UserNameBox.IsEnabled = true;
        _view.PasswordBox.IsEnabled = true;
    }
}
