using System.Collections.ObjectModel;
using System.ComponentModel;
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
    }

    public class ManagedUsersViewModel : INotifyPropertyChanged
    {
        private ObservableCollection<ИнформацияОПользователе> _пользователи = new();

        public ObservableCollection<ИнформацияОПользователе> Пользователи
        {
            get => _пользователи;
            set
            {
                _пользователи = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Пользователи)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
