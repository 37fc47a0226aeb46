using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.UI
{
    public partial class ChangePassword : ChildWindow
    {
        public ChangePassword()
        {
            InitializeComponent();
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
