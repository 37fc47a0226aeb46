/*
 * Checks that the new password and its confirmation match, then sends the change with the session
 * key through TicketService. The call takes three callbacks: one for errors, one that turns the
 * loading flag on, and one for completion. The error and completion callbacks share a local flag,
 * so completion either clears the loading flag or reports success and closes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;

namespace DorraTix.UI
{
    public partial class ChangePassword : ChildWindow
    {
        public ChangePassword()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // A mismatch only shows a warning; no request is sent and the window stays open.
            if (Password.Password != PasswordConfirmation.Password)
            {
                DI.Get<IUiMessagesService>().Warning("Пароли не совпадают.");
                return;
            }
            // The completion callback reads this flag, so a reported error leaves the window open.
            var failed = false;
            DI.Get<TicketService>().ChangePassword(Data.Instance.Ключ, Password.Password,
                ex => { failed = true; DI.Get<IUiMessagesService>().DetailedError(ex); },
                () => Data.Instance.IsLoading = true,
                () => { if (failed) Data.Instance.IsLoading = false; else OnPasswordChanged(); });
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// The loading flag is cleared before the message is shown, then the window closes without
        /// setting DialogResult.
        /// </summary>
        private void OnPasswordChanged()
        {
	        Data.Instance.IsLoading = false;
	        DI.Get<IUiMessagesService>().Information("Пароль изменён.");
            Close();
        }
    }
}
