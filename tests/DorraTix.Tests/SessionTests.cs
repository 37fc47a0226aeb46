/*
 * Checks signing in for each role, a refused sign-in, sign-out and a password change against the
 * ticket-service replacement. The role theory expects the role's panel, the user name, the app
 * version and the service address on screen, and the name saved in isolated storage settings. The
 * sign-out and password tests also call the ticket service obtained through DI on the UI thread.
 * They pass callbacks to it, so they can check that an ended key is refused and put back a changed
 * password.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using DorraTix.Example;
using OpenSilver;
using Syvador.Silverlight.Core.Model;
using Xunit;
using static DorraTix.Tests.AppFixture;

namespace DorraTix.Tests;

[Collection("app")]
public class SessionTests
{
    [Theory]
    [InlineData("cashier", "cashier1", "actionsWindow ActionsWindow")]
    [InlineData("director", "director1", "directorControl DirectorControl")]
    [InlineData("super", "super123", "actionsWindow ActionsWindow")]
    [InlineData("orders", "orders12", "actionsWindow ActionsWindow")]
    [InlineData("admin", "admin123", "directorControl DirectorControl")]
    [InlineData("reports", "reports1", "directorControl DirectorControl")]
    [InlineData("manager", "manager1", "directorControl DirectorControl")]
    public void SignInShowsTheRolePanelAndRemembersTheName(string user, string password, string panel)
    {
        SignIn(user, password);
        Assert.True(WaitFor(() => TopWindow == null));
        var screen = Screen.Show();
        Assert.Contains(panel, screen);
        Assert.Contains($"TextBlock \"{user}\"", screen);
        Assert.Contains($"version TextBlock \"{typeof(App).Assembly.GetName().Version}\"", screen);
        Assert.Contains("TextBlock \"http://localhost:32861\"", screen);
        // The saved name replaces the one the fixture stored before start, so it always matches
        // the last user signed in.
        Assert.Equal(user, IsolatedStorageSettings.ApplicationSettings["LoginWindowController_UserName"]);
    }

    [Fact]
    public void RefusedSignInShowsTheServersMessageAndKeepsTheWindow()
    {
        SignIn("cashier", "wrong");
        Assert.True(WaitFor(() => TopWindow == "ChildWindow"));
        // After the error window closes there must be no key, and no control on the login screen
        // may stay disabled.
        Assert.Contains("Неверный пароль", Screen.Find<System.Windows.Controls.TextBox>("_textBox").Text);
        Screen.Click("closeButton");
        Assert.True(WaitFor(() => TopWindow == "LoginWindow"));
        Assert.Null(Data.Instance.Ключ);
        Assert.DoesNotContain("(disabled)", Screen.Show());
    }

    [Fact]
    public void SignOutEndsTheSessionAndReopensTheLoginWindow()
    {
        SignIn("super", "super123");
        // The key is kept so it can be sent to the service after sign-out; the service must refuse
        // it with a message about access, which the error callback stores in refused.
        var key = Data.Instance.Ключ;
        SignOut();
        Assert.Null(Data.Instance.РольПользователя);
        Assert.Equal(0, Data.Instance.Заказ.Количество);
        Exception refused = null;
        Headless.Run(() => DI_TicketService().ChangePassword(key, "whatever123", e => refused = e, () => { }, () => { }));
        Assert.True(WaitFor(() => refused != null));
        Assert.Contains("доступа", refused.Message);
    }

    static Syvador.Silverlight.Core.Services.Ticket.TicketService DI_TicketService() =>
        Syvador.Silverlight.Core.Services.DI.Get<Syvador.Silverlight.Core.Services.Ticket.TicketService>();

    [Fact]
    public void ChangedPasswordReplacesTheOldOne()
    {
        SignIn("cashier2", "cashier22");
        Screen.Click("changePasswordButton");
        Screen.Type("Password", "newsecret1");
        // A confirmation that does not match is refused with a message and no change is made; only
        // after it is corrected is the change sent.
        Screen.Type("PasswordConfirmation", "newsecret2");
        Screen.Click("OKButton");
        Assert.True(WaitFor(() => TopWindow == "MessageWindow" && Shows("Пароли не совпадают.")));
        Screen.Click("ОК");
        Screen.Type("PasswordConfirmation", "newsecret1");
        Screen.Click("OKButton");
        Assert.True(WaitFor(() => TopWindow == "MessageWindow"));
        Assert.Contains("Пароль изменён.", Screen.Show());
        Screen.Click("ОК");
        Assert.True(WaitFor(() => TopWindow == null));
        // The old password must now bring up an error window, while the new one must give a key.
        SignIn("cashier2", "cashier22");
        Assert.True(WaitFor(() => TopWindow == "ChildWindow"));
        SignIn("cashier2", "newsecret1");
        Assert.NotNull(Data.Instance.Ключ);
        // The password is set back to the seeded one so other tests can still sign in as cashier2;
        // the error callback throws any error it receives.
        Headless.Run(() => DI_TicketService().ChangePassword(Data.Instance.Ключ, "cashier22", e => throw e, () => { }, () => { }));
    }

    [Fact]
    public void HelpLinkOpensThroughTheNavigator()
    {
        SignOut();
        // While signed out, the login window's setup link must open exactly one address through
        // xdg-open, which Opened captures.
        Assert.Equal(["https://app.example/dl/help/setup.html"], Opened(1, () => Screen.Click("Страница настройки")));
    }
}
