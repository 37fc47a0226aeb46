/*
 * A window for reprinting a ticket that was already printed. It requires a reason of at least 10
 * characters and then calls TicketService.Перепечатать with the session key and the ticket. It
 * passes PrintService.PrintPDF, a detailed-error handler, and start and end callbacks that switch
 * the loading flag.
 */
using System.Windows;
using System.Windows.Controls;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services.Ticket;
using Syvador.Silverlight.Core.Services;
using DorraTix.Services;

namespace DorraTix.UI
{
    public partial class TicketAlreadyPrintedWindow : ChildWindow
    {
        private readonly ИнформацияОБилете _ticket;

        public TicketAlreadyPrintedWindow(ИнформацияОБилете ticket)
        {
            InitializeComponent();
            _ticket = ticket;
        }

        private void BtnReprintClick(object sender, RoutedEventArgs e)
        {
            var reprintReason = textBoxReprintReason.Text;

            // A shorter reason, for example 9 characters, shows a message and sends nothing.
            if (reprintReason.Length < 10)
            {
                MessageBox.Show("Введите причину повторной печати билета");
                return;
            }

            DI.Get<TicketService>().Перепечатать(
                Data.Instance.Ключ, 
                _ticket, 
                reprintReason,
                    PrintService.PrintPDF, 
                    ex => { DI.Get<IUiMessagesService>().DetailedError(ex); }, 
                    () => { Data.Instance.IsLoading = true; }, 
                    () =>
                    {
                        Data.Instance.IsLoading = false;
                        // The window closes only in the end callback, after loading stops.
                        this.Close();
                    }
                );
        }
    }
}
