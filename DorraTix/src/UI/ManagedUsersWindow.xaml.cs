using System.Collections.ObjectModel;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using System.Windows;
using System.Windows.Controls;
using ServiceReference1;

namespace DorraTix.UI
{
  public partial class ManagedUsersWindow
  {
    public ManagedUsersViewModel vm = new ManagedUsersViewModel();

    public ManagedUsersWindow()
    {
      InitializeComponent();

      // Инициализация данных для формы.
      DataContext = vm;

      // Запрос на загрузку списка пользователей. Результат запроса обработает метод UsersLoaded
      LoadUsers();
    }

    private void CloseClick(object sender, RoutedEventArgs e)
    {
      DialogResult = false;
    }

    private void BookLimitButton_Click(object sender, RoutedEventArgs e)
    {
      var userInfo = (ИнформацияОПользователе)((Button)sender).DataContext;
      ShowLimitsEntry(userInfo);
    }

    /// <summary>
    /// Opens the limit entry window for one user. The confirmed limit is saved on the server first,
    /// then written into that user's server info, and a change notification is raised for it.
    /// </summary>
    private void ShowLimitsEntry(ИнформацияОПользователе userInfo)
    {
      var bookLimit = userInfo.serverInfo.BookLimit;
      // A stored limit of -1 is never passed to the entry window; it starts at 0 instead.
      if (bookLimit == -1)
      {
        bookLimit = 0;
      }

      var w = new LimitEntryWindow(bookLimit);
      w.Ok = limit => УстановитьЛимит(userInfo, limit);
      w.Show();
    }

    private void UsersLoaded(ИнформацияОПользователе[] пользователи)
    {
      vm.Пользователи = new ObservableCollection<ИнформацияОПользователе>(пользователи);
    }
  }
}
