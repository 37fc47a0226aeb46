/*
 * Dialog for entering a non-cash client's details before an order is sent. OK needs a non-empty
 * name, asks for confirmation and closes the window; the order with name and phone is sent by
 * Отправить, passed as the question's callback.
 */
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using ServiceReference1;
using DorraTix.Controllers;
using System.Windows;
using System.Windows.Controls;

namespace DorraTix.UI;

public partial class ОкноВводаРеквизитовБезнал : ChildWindow
{
    public ОкноВводаРеквизитовБезнал()
    {
        InitializeComponent();
    }

    private void OKButtonClick(object sender, RoutedEventArgs e)
    {
        if (textBoxНазвание.Text.Length == 0)
        {
            DI.Get<IUiMessagesService>().Warning("Введите реквизиты клиента!");
            return;
        }

        // The wording warns of payment when the current event sets NoBookingFromApp.
        DI.Get<IUiQuestionService>().Question(
            Data.Instance.Мероприятие != null && Data.Instance.Мероприятие.NoBookingFromApp
            ? "Отправить заказ на обработку И ОПЛАТУ?"
            : "Отправить заказ на обработку?", Отправить);

        // The window closes right after the question is asked, so Отправить reads the text boxes
        // after the window has closed.
        DialogResult = true;
    }

    /// <summary>
    /// Sends the order with a null first argument and the entered name and phone.
    /// </summary>
    private void Отправить() =>
        OrderControlController.OrderTicket(null, new АтрибутыБезнал { Название = textBoxНазвание.Text, Телефон = textBoxТелефон.Text });

    private void CancelButtonClick(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }
}
