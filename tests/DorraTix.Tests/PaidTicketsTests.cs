/*
 * Drives the app through the AppFixture screen helpers and checks the paid-tickets window against
 * the server's ticket list, which is reached through the extern alias server. Each test starts
 * from PayAndListPaid, which turns a fresh booking into a paid ticket and leaves ETicketsWindow
 * open, filtered to that ticket. Paid counts the expected rows so the list sizes can be compared
 * with the server. The tests share the "app" collection, so xUnit runs them one at a time, and
 * each step relies on the window and search text left by the step before it.
 */
extern alias server;
using System.Linq;
using System.Windows;
using DorraTix.Example;
using OpenSilver;
using Syvador.Silverlight.Core.Model;
using Xunit;
using static DorraTix.Tests.AppFixture;

namespace DorraTix.Tests;

[Collection("app")]
public class PaidTicketsTests
{
    /// <summary>
    /// Counts active, paid tickets with Точка equal to 1: across all events when eventId is null,
    /// otherwise only that event's. The tests compare this count with the number of rows the list
    /// shows.
    /// </summary>
    static int Paid(long? eventId) => Server.Билеты.Count(б => б.Активен && б.Оплачен && б.Точка == 1 && (eventId == null || б.Мероприятие == eventId));

    /// <summary>Books a seat, pays it in the unpaid list, opens the event's paid tickets and searches
    /// them by the booking's comment; returns the ticket as the server holds it.</summary>
    static server::ServiceCore.Билет PayAndListPaid()
    {
        // The returned comment is the only key used later to find this booking, both in the search
        // box and in the server list.
        var comment = BookAndListUnpaid("Щелкунчик", 1);
        Screen.Click("Оплатить");
        Screen.Click("ButtonYes");
        // Waiting for zero unpaid tickets confirms the payment finished before the paid list is
        // opened.
        Assert.True(WaitFor(() => Shows("Всего неоплаченных билетов: 0")));
        Screen.Click("Закрыть");
        Screen.Click("eTicketsButton");
        Assert.True(WaitFor(() => TopWindow == "ETicketsWindow"));
        Screen.Type("searchBox", comment);
        // One matching row is expected, and Single below throws if the server holds no ticket or
        // several tickets with that comment.
        Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 1 items")));
        return Server.Билеты.Single(б => б.Комментарий == comment);
    }

    /// <summary>
    /// Goes back to the event list, waits until it shows the named event, then picks it, so the
    /// next button click acts on that event.
    /// </summary>
    static void Switch(string name)
    {
        Screen.Click("К списку мероприятий!");
        Assert.True(WaitFor(() => Shows("actionsWindow ActionsWindow") && Shows($"TextBlock \"{name}\"")));
        PickEvent(name);
    }

    [Fact]
    public void EventAndAllListsShowThePaidTicketsAndSearchFindsOne()
    {
        var ticket = PayAndListPaid();
        Assert.True(ticket.Оплачен);
        // Clearing the search makes the list show every paid ticket of the event, which must equal
        // Paid for that event.
        Screen.Type("searchBox", "");
        Assert.True(WaitFor(() => Shows($"itemsControl ItemsControl {Paid(ticket.Мероприятие)} items")));
        Screen.Click("Закрыть");
        Screen.Click("allETicketsButton");
        Assert.True(WaitFor(() => TopWindow == "ETicketsWindow" && Shows($"itemsControl ItemsControl {Paid(null)} items")));
        // The all-events count must be strictly larger, which shows the two buttons really differ
        // instead of both listing one event.
        Assert.True(Paid(null) > Paid(ticket.Мероприятие));
    }

    [Fact]
    public void PaymentIsCancelledButNotWhileAnEventWithoutBookingIsOpen()
    {
        var ticket = PayAndListPaid();
        Screen.Click("Закрыть");
        // Рок-фестиваль is made the current event to check that cancelling a payment is refused
        // while it is open, even from the all-tickets list.
        Switch("Рок-фестиваль");
        Screen.Click("allETicketsButton");
        Assert.True(WaitFor(() => TopWindow == "ETicketsWindow"));
        Screen.Type("searchBox", ticket.Комментарий);
        Screen.Click("Отменить оплату");
        Assert.True(WaitFor(() => Shows("В этом мероприятии нельзя отменять оплату билетов")));
        // The ticket is still paid on the server after the refusal.
        Assert.True(ticket.Оплачен);
        Screen.Click("ОК");
        Screen.Click("Закрыть");
        Switch("Щелкунчик");
        Screen.Click("eTicketsButton");
        Assert.True(WaitFor(() => TopWindow == "ETicketsWindow"));
        Screen.Type("searchBox", ticket.Комментарий);
        Screen.Click("Отменить оплату");
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => !ticket.Оплачен && Shows("itemsControl ItemsControl 0 items")));
        // Clearing and retyping the search reloads the filter, which shows the cancelled ticket
        // has left the data and not only the current view.
        Screen.Type("searchBox", "");
        Screen.Type("searchBox", ticket.Комментарий);
        Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 0 items")));
    }

    [Fact]
    public void RowActionsSendPrintCopyAndStoreBuyerDataAndComment()
    {
        var ticket = PayAndListPaid();
        Screen.Click("Отослать клиенту");
        Screen.Type("eMailTextBox", "petr@example.ru");
        Screen.Click("okButton");
        Assert.True(WaitFor(() => ticket.Email == "petr@example.ru" && Shows("Билет отправлен клиенту по электронной почте")));
        Screen.Click("ОК");
        Screen.Click("Распечатать заказ");
        // The order print is checked by the last navigated address ending in order-{Заказ}.pdf,
        // not by a file.
        Assert.True(WaitFor(() => Headless.LastNavigated?.ToString().EndsWith($"order-{ticket.Заказ}.pdf") == true));
        // The files present before printing are recorded so that the new ticket PDF is the single
        // extra file, which is then deleted.
        var before = System.IO.Directory.GetFiles(Documents, "quaritix Билет *.pdf");
        Screen.Click("Распечатать");
        Assert.True(WaitFor(() => ticket.Распечатан && TopWindow == "ChildWindow"));
        Screen.Click("closeButton");
        Assert.True(WaitFor(() => TopWindow == "ETicketsWindow"));
        System.IO.File.Delete(Assert.Single(System.IO.Directory.GetFiles(Documents, "quaritix Билет *.pdf").Except(before)));
        Screen.Click("Штрих-код ⎘");
        Assert.Equal(ticket.Штрихкод, Clipboard.Text);
        Screen.Click("Изменить данные покупателя");
        EnterPersonalData("Петров", "Пётр", "4501", "654321");
        // The first element of ДанныеПокупателя must hold the first value passed to
        // EnterPersonalData.
        Assert.True(WaitFor(() => ticket.ДанныеПокупателя?[0] == "Петров"));
        Screen.Click("Комментарий к билету");
        Screen.Type("commentTextBox", "VIP гость");
        Screen.Click("okButton");
        Assert.True(WaitFor(() => ticket.Комментарий == "VIP гость" && Shows("🖹 VIP гость")));
    }
}
