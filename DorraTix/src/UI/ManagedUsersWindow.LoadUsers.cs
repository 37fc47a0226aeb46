/*
 * Loads the users managed by the signed-in one and edits their booking limits on the server. Each
 * request passes Data.Instance.Ключ and sets IsLoading on before the request and off after it. A
 * limit is written to the local user only after the server accepts it, and notifyUpdateServerInfo
 * then refreshes the bound row. The view model holds the collection of users.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;

namespace DorraTix.UI
{
    public partial class ManagedUsersWindow
    {
        /// <summary>Requests the users this manager controls; the answer goes to UsersLoaded.</summary>
        private void LoadUsers()
        {
            DI.Get<TicketService>().ПолучитьУправляемыхПользователей(Data.Instance.Ключ, UsersLoaded,
                DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
        }

        /// <summary>Ticking the box asks for a limit; clearing it removes the user's limit.</summary>
        private void BookLimitCheckbox_Click(object sender, RoutedEventArgs e)
        {
            var userInfo = (ИнформацияОПользователе)((CheckBox)sender).DataContext;
            // IsChecked is a nullable bool, so an indeterminate box falls to the else branch and
            // clears the limit with -1.
            if (((CheckBox)sender).IsChecked == true)
                ShowLimitsEntry(userInfo);
            else
                УстановитьЛимит(userInfo, -1);
        }

        /// <summary>Saves a user's booking limit (-1 = none) on the server, then shows it.</summary>
        private void УстановитьЛимит(ИнформацияОПользователе userInfo, int limit)
        {
            DI.Get<TicketService>().УстановитьЛимитБронирования(Data.Instance.Ключ, userInfo.serverInfo.id, limit, () =>
                {
                    // Runs only on success; on failure the local BookLimit keeps its old value.
                    userInfo.serverInfo.BookLimit = limit;
                    userInfo.notifyUpdateServerInfo();
                },
                DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
        }
    }

    public class ManagedUsersViewModel : INotifyPropertyChanged
    {
        private ObservableCollection<ИнформацияОПользователе> _пользователи = new();

        public ObservableCollection<ИнформацияОПользователе> Пользователи
        {
            get => _пользователи;
            set
            {
                // Replacing the collection raises PropertyChanged, while adding to or removing
                // from it is reported by ObservableCollection itself.
                _пользователи = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Пользователи)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
