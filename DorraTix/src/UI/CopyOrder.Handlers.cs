/*
 * Copies an order from one event to another. On construction it requests all events, and
 * SetActions receives them. OK checks that both selectors hold an event, then sends the trimmed
 * order number. The loading flag is raised while each request runs, and OpenResult receives the
 * result of the copy.
 */
using System.Windows;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;

namespace DorraTix.UI
{
    public partial class CopyOrder
    {
        public CopyOrder()
        {
            InitializeComponent();

            DI.Get<TicketService>().ПолучитьВсеМероприятия(Data.Instance.Ключ, false, SetActions,
                DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Both selectors must hold an event, or an error is shown and nothing is sent;
            // choosing the same event on both sides is not rejected.
            if (actionSelectorFrom.SelectedItem is not МероприятиеКратко откуда || actionSelectorTo.SelectedItem is not МероприятиеКратко куда)
            {
                DI.Get<IUiMessagesService>().Error("Выберите мероприятия.");
                return;
            }

            // The order number is trimmed before sending, and OpenResult handles a successful
            // reply.
            DI.Get<TicketService>().CopyOrder(Data.Instance.Ключ, откуда.Id, куда.Id, OrderNumber.Text.Trim(), OpenResult,
                DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
        }
    }
}
