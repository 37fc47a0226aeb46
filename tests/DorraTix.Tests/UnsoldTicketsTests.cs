/*
 * Checks the unpaid-tickets window against the server data: per-event and all-events lists, search
 * by comment, the auto-cancel filter, paying, cancelling, printing and reprinting, row actions,
 * visitor data and certificates. Each test books seats through BookAndListUnpaid and uses the
 * returned comment with Tickets to pick those bookings out of the server list. It then works the
 * screen through AppFixture while asserting on those server objects. Unpaid counts the expected
 * rows for one event or for all events. The class shares the "app" collection, so its tests run
 * one at a time against one app.
 */
extern alias server;
using System.IO;
using System.Linq;
using System.Windows;
using DorraTix.Example;
using OpenSilver;
using Xunit;
using static DorraTix.Tests.AppFixture;

namespace DorraTix.Tests;

[Collection("app")]
public class UnsoldTicketsTests
{
    /// <summary>
    /// Matches by prefix, so every ticket of a booking made with that comment is found. A ticket
    /// whose comment is null never matches.
    /// </summary>
    static server::ServiceCore.Билет[] Tickets(string comment) => Server.Билеты.Where(б => б.Комментарий?.StartsWith(comment) == true).ToArray();

    /// <summary>
    /// Uses the same filter as the paid count but for unpaid tickets: active, not paid, Точка equal
    /// to 1, and limited to one event unless eventId is null.
    /// </summary>
    static int Unpaid(long? eventId) => Server.Билеты.Count(б => б.Активен && !б.Оплачен && б.Точка == 1 && (eventId == null || б.Мероприятие == eventId));

    [Fact]
    public void EventListHoldsItsTicketsAllListEveryEventsAndFiltersFindByCommentAndAutoCancel()
    {
        var jazz = Server.Мероприятия.Single(м => м.Название == "Джазовый вечер");
        // Автопродажа is switched on for the jazz event during this test only, and the finally
        // block sets it back to false even if an assertion fails.
        jazz.Автопродажа = true;
        try
        {
            var comment = BookAndListUnpaid("Джазовый вечер", 1);
            Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 1 items") && Shows("Всего неоплаченных билетов: 1")));
            BookAndListUnpaid("Щелкунчик", 1);
            Screen.Type("searchBox", comment);
            // Searching the Щелкунчик list for the jazz booking's comment finds nothing, which
            // shows a per-event list holds only its own event's tickets.
            Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 0 items")));
            Screen.Click("Закрыть");
            Screen.Click("allLastOrdersButton");
            // The all-events window must report the server's full unpaid count.
            Assert.True(WaitFor(() => TopWindow == "UnsoldTicketsWindow" && Shows($"Всего неоплаченных билетов: {Unpaid(null)}")));
            Screen.Type("searchBox", comment);
            Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 1 items")));
            Screen.Type("searchBox", "");
            // The filter button's caption carries the count, so it is built from Unpaid for the
            // jazz event.
            Screen.Click($"Отобразить только билеты с автоотменой ({Unpaid(jazz.Id)} шт.)");
            // Being smaller than the all-events count shows the filter narrowed the list instead
            // of leaving it whole.
            Assert.True(WaitFor(() => Shows($"itemsControl ItemsControl {Unpaid(jazz.Id)} items") && Unpaid(jazz.Id) < Unpaid(null)));
        }
        finally { jazz.Автопродажа = false; }
    }

    [Fact]
    public void PayingAndCancellingRemoveTheRowsAndReachTheServer()
    {
        var comment = BookAndListUnpaid("Щелкунчик", 2);
        // The tickets are read from the server before any action, and their flags are checked at
        // the end, after one is paid and the other cancelled.
        var tickets = Tickets(comment);
        Screen.Click("Оплатить");
        Assert.True(WaitFor(() => TopWindow == "QuestionWindow"));
        Screen.Click("ButtonYes");
        // Paying acts on one row, so one of the two unpaid tickets remains.
        Assert.True(WaitFor(() => Shows("Всего неоплаченных билетов: 1")));
        Screen.Click("Отменить");
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => Shows("Всего неоплаченных билетов: 0")));
        Screen.Type("searchBox", "");
        // Clearing and retyping the search reloads the list, so a count of zero means the rows are
        // gone from the data and not only from the view.
        Screen.Type("searchBox", comment);
        Assert.True(WaitFor(() => Shows("Всего неоплаченных билетов: 0")));
        // Paying and cancelling must hit different tickets: exactly one is paid and not deleted,
        // and exactly one is deleted and not paid.
        Assert.Equal(1, tickets.Count(б => б.Оплачен && !б.Удалён));
        Assert.Equal(1, tickets.Count(б => б.Удалён && !б.Оплачен));
    }

    [Fact]
    public void PrintFetchesTheTicketAndMarksItAndASecondPrintAsksAReasonToReprint()
    {
        var ticket = Tickets(BookAndListUnpaid("Щелкунчик", 1))[0];
        // This is a local function so that the folder is scanned afresh on each call.
        string[] Fetched() => Directory.GetFiles(Documents, "quaritix Билет *.pdf");
        var before = Fetched();
        Screen.Click("Распечатать");
        // No printer program here: the failure to start it is shown, not taken for a print.
        Assert.True(WaitFor(() => ticket.Распечатан && TopWindow == "ChildWindow" && Shows("Acrobat.exe")));
        Screen.Click("closeButton");
        Assert.True(WaitFor(() => TopWindow == "UnsoldTicketsWindow"));
        // Exactly one new file must have appeared, and its text must start with the PDF header.
        var pdf = Assert.Single(Fetched().Except(before));
        Assert.StartsWith("%PDF", File.ReadAllText(pdf));
        Screen.Click("Распечатать");
        Assert.True(WaitFor(() => TopWindow == "TicketAlreadyPrintedWindow"));
        // A short reason must raise the message asking for a reprint reason; the longer reason
        // below is then accepted.
        Screen.Type("textBoxReprintReason", "мало");
        Screen.Click("btnReprint");
        Assert.Contains("Введите причину повторной печати билета", Headless.Messages);
        Screen.Type("textBoxReprintReason", "замялась бумага");
        Screen.Click("btnReprint");
        // Перепечаток reaching 1 records the reprint on the server ticket.
        Assert.True(WaitFor(() => ticket.Перепечаток == 1 && TopWindow == "ChildWindow"));
        Screen.Click("closeButton");
        Assert.True(WaitFor(() => TopWindow == "UnsoldTicketsWindow"));
        Assert.Equal("замялась бумага", ticket.ПричинаПерепечатки);
        // The reprint fetches a second file, and both new files are deleted afterwards.
        Assert.True(WaitFor(() => Fetched().Except(before).Count() == 2));
        foreach (var f in Fetched().Except(before))
            File.Delete(f);
    }

    [Fact]
    public void RowActionsOpenTheInvoiceSendCopyAndComment()
    {
        var ticket = Tickets(BookAndListUnpaid("Щелкунчик", 1))[0];
        Screen.Click("Распечатать заказ");
        // For an unpaid ticket the order print navigates to an invoice-{Заказ}.pdf address, unlike
        // the order-{Заказ}.pdf address in the paid list.
        Assert.True(WaitFor(() => Headless.LastNavigated?.ToString().EndsWith($"invoice-{ticket.Заказ}.pdf") == true));
        Screen.Click("Отправить 📧");
        Screen.Type("eMailTextBox", "ivan@example.ru");
        Screen.Click("okButton");
        Assert.True(WaitFor(() => Shows("Билет отправлен клиенту по электронной почте")));
        Assert.Equal("ivan@example.ru", ticket.Email);
        Screen.Click("ОК");
        Screen.Click("Штрих-код ⎘");
        Assert.Equal(ticket.Штрихкод, Clipboard.Text);
        Screen.Click("Комментарий к билету");
        Screen.Type("commentTextBox", "перезвонить вечером");
        Screen.Click("okButton");
        Assert.True(WaitFor(() => Shows("🖹 перезвонить вечером")));
        Assert.Equal("перезвонить вечером", ticket.Комментарий);
    }

    [Fact]
    public void NamedTicketIsPaidOnlyAfterTheVisitorsDataIsEntered()
    {
        var ticket = Tickets(BookAndListUnpaid("Джазовый вечер", 1))[0];
        Screen.Click("Оплатить");
        Screen.Click("ButtonYes");
        // Payment of this ticket is refused with a child window asking for the visitor's data
        // first.
        Assert.True(WaitFor(() => TopWindow == "ChildWindow" && Shows("сначала введите данные посетителя")));
        Screen.Click("closeButton");
        Screen.Click("Посетитель 🗎");
        EnterPersonalData("Иванов", "Иван", "4500", "123456");
        // Waiting on the server's ДанныеПокупателя makes sure the data is stored before payment is
        // tried again.
        Assert.True(WaitFor(() => ticket.ДанныеПокупателя?[0] == "Иванов"));
        Screen.Click("Оплатить");
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => ticket.Оплачен && Shows("Всего неоплаченных билетов: 0")));
    }

    [Fact]
    public void CertificateAppliesToTheWholeOrderAndIsCancelled()
    {
        var comment = BookAndListUnpaid("Щелкунчик", 2);
        // The order is found by the Заказ number of the first booked ticket. The certificate is
        // any paid, undeleted one with a positive Остаток.
        var order = Server.Заказы.Single(з => з.Номер == Tickets(comment)[0].Заказ);
        var certificate = Server.Сертификаты.First(x => x.Оплачен && !x.Удалён && x.Остаток > 0);
        Screen.Click("Применить сертификат к заказу");
        // An unknown code must give a "не найден" message before the real code is tried.
        Screen.Type("certificateTextBox", "НЕТ-ТАКОГО");
        Screen.Click("okButton");
        Assert.True(WaitFor(() => TopWindow == "ChildWindow" && Shows("не найден")));
        Screen.Click("closeButton");
        Screen.Click("Применить сертификат к заказу");
        Screen.Type("certificateTextBox", certificate.Код);
        Screen.Click("okButton");
        Assert.True(WaitFor(() => order.Сертификат == certificate.Id && Shows("Отменить сертификат к заказу")));
        // Splitting the screen text on the applied-certificate line and subtracting one counts its
        // occurrences, which must be two, matching the two booked seats.
        Assert.Equal(2, Screen.Show().Split($"Сертификат {certificate.Код} применён к заказу на сумму: {order.СуммаСертификата}").Length - 1);
        Screen.Click("Отменить сертификат к заказу");
        Screen.Click("ButtonYes");
        // Cancelling clears Сертификат on the server order and shows the confirmation text.
        Assert.True(WaitFor(() => order.Сертификат == null && Shows("Сертификат отменён!")));
    }
}
