/*
 * Asks for an order number and an output format, then asks the ticket service to regenerate that
 * order's tickets and downloads the returned file. The OK button is disabled when a request
 * starts. It is enabled again after each validation failure or service error, so a second request
 * cannot start from this window while one is pending. During the call the window is hidden by zero
 * opacity and the shared loading flag is raised. An error makes the window visible again, and
 * success closes it.
 */
using System.Windows;
using System.Windows.Controls;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;

namespace DorraTix.UI
{
    public partial class ReprintOrder : ChildWindow
    {
        public ReprintOrder()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            OKButton.IsEnabled = false;
            var orderNumber = OrderNumber.Text;
            if(string.IsNullOrEmpty(orderNumber))
            {
                MessageBox.Show("Введите номер заказа!");
                OKButton.IsEnabled = true;
                return;
            }

            // Indexes 0 to 5 map to the formats in list order; any index above 5 keeps Эксельцсв.
            var printType = ServiceReference1.TicketPrintType.Эксельцсв;
            if(TicketPrintType.SelectedIndex == -1)
            {
                MessageBox.Show("Выберите тип данных!");
                OKButton.IsEnabled = true;
                return;
            }

            switch (TicketPrintType.SelectedIndex)
            {
                case 0:
                    {
                        printType = ServiceReference1.TicketPrintType.Пдф;
                        break;
                    }
                case 1:
                    {
                        printType = ServiceReference1.TicketPrintType.Пдфбезспарки;
                        break;
                    }
                case 2:
                    {
                        printType = ServiceReference1.TicketPrintType.Эксельцсв;
                        break;
                    }
                case 3:
                    {
                        printType = ServiceReference1.TicketPrintType.Эксельзлавчики;
                        break;
                    }
                case 4:
                    {
                        printType = ServiceReference1.TicketPrintType.Эксельцсвсоедениёмсозаказом;
                        break;
                    }
                case 5:
                    {
                        printType = ServiceReference1.TicketPrintType.Архивэтикеток;
                        break;
                    }
            }

            // The third callback hides the window and raises the loading flag, and the fourth
            // clears the flag. The result callback names the download after the order number, so
            // order 1234 gives "Билеты по заказу 1234".
            DI.Get<TicketService>().ReprintOrder(
                Data.Instance.Ключ,
                orderNumber,
                printType,
                url =>
                {
                    FileDownloadService.DownloadFile(url, "Билеты по заказу " + orderNumber);
                    DialogResult = true;
                },
                error =>
                {
                    DI.Get<IUiMessagesService>().DetailedError(error);
                    // Restores the window hidden by the third callback so the user can correct the
                    // input and try again.
                    this.Opacity = 1;
                    OKButton.IsEnabled = true;
                },
                () =>
                {
                    Data.Instance.IsLoading = true;
                    this.Opacity = 0;
                },
                () =>
                {
                    Data.Instance.IsLoading = false;
                });
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
   }
}
