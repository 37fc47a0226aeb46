/*
 * Drives the shared headless app through the seller's screens: the event list, the seat plan and
 * basket, booking, issued tickets, cashless orders, reports and invitations. Each test acts
 * through Screen by control name or shown text. It checks the result in the app's Data.Instance,
 * read through Headless.Run or waited for with WaitFor, or in the Server records of the
 * ticket-service replacement. One app and one server serve the whole "app" collection, and tests
 * run one at a time. Seats booked earlier stay taken, so tests take seats from FreeSeats and read
 * the newest server record with Last().
 */
using System.Linq;
using DorraTix.Example;
using OpenSilver;
using ServiceReference1;
using Syvador.Silverlight.Core.Model;
using Xunit;
using static DorraTix.Tests.AppFixture;

namespace DorraTix.Tests;

[Collection("app")]
public class CashierTests
{
    /// <summary>
    /// Counts the lines of the current order on the app's thread; a seat and a seat-less ticket
    /// each add one line.
    /// </summary>
    static int InBasket => Headless.Run(() => Data.Instance.Заказ.OrderItems.Count);

    [Fact]
    public void EventListLoadsAndSearchNarrowsIt()
    {
        SignIn("cashier", "cashier1");
        // The count is read from the text screen's line for the items control, and this seller's
        // list holds three events.
        Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 3 items")));
        Screen.Type("searchBox", "джаз");
        Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 1 items")));
        // Emptying the search box is followed by a refresh, and the list must be back to all three
        // events.
        Screen.Type("searchBox", "");
        Screen.Click("RefreshActionsButton");
        Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 3 items")));
    }

    [Fact]
    public void TilePicksTheEventComboSwitchesItAndBackLeadsToTheList()
    {
        OpenEvent("Щелкунчик");
        Assert.Contains("cashierControl CashierControl", Screen.Show());
        Assert.DoesNotContain("actionsWindow ActionsWindow", Screen.Show());
        // Index 1 of the event selector is the jazz evening, so the combo switches the loaded plan
        // without going back to the list.
        Screen.Pick("actionSelector", 1);
        Assert.True(WaitFor(() => Data.Instance.Мероприятие?.Название == "Джазовый вечер" && !Data.Instance.IsLoading));
        // The button is found by its text; going back must show the event list again and drop the
        // cashier control.
        Screen.Click("К списку мероприятий!");
        Assert.True(WaitFor(() => Shows("actionsWindow ActionsWindow") && !Shows("cashierControl CashierControl")));
    }

    [Fact]
    public void SeatClickPicksAndUnpicksAndRefreshRereadsStates()
    {
        OpenEvent("Щелкунчик");
        var seat = FreeSeats(1)[0];
        Screen.Mouse(seat.ToString());
        // A first click on a free seat puts it in the order and marks it chosen.
        Assert.Equal(1, InBasket);
        Assert.Equal(СостояниеМеста.Выбрано, seat.Состояние);
        // A second click asks before removing the seat; ButtonYes confirms, and the seat is free
        // again.
        Screen.Mouse(seat.ToString());
        Screen.Click("ButtonYes");
        Assert.Equal(0, InBasket);
        Assert.Equal(СостояниеМеста.Свободно, seat.Состояние);

        // The seat is marked taken only in the app's copy, so only a reload from the server can
        // show it free again.
        Headless.Run(() => seat.Состояние = СостояниеМеста.Занято);
        // The seat is looked up again by Id in the current plan rather than through the held
        // object, because a refresh loads the plan anew.
        bool ShownFree() => !Data.Instance.IsLoading && Data.Instance.Мероприятие.Места.Single(м => м.Id == seat.Id).Состояние == СостояниеМеста.Свободно;
        Screen.Click("refreshButton");
        Assert.True(WaitFor(ShownFree));
        // After a refresh the clicked seat reads free again, and one more click leaves exactly one
        // line in the order, not two.
        Screen.Mouse(seat.ToString());
        Screen.Click("refreshButton");
        Assert.True(WaitFor(ShownFree));
        Screen.Mouse(seat.ToString());
        Assert.Equal(1, InBasket);
    }

    [Fact]
    public void BasketRemovesOneItemAndClearsAll()
    {
        OpenEvent("Щелкунчик");
        var seats = FreeSeats(3);
        foreach (var seat in seats)
            Screen.Mouse(seat.ToString());
        Assert.Equal(3, InBasket);
        // The order total must equal the sum of the three seat prices.
        Assert.Equal(seats.Sum(s => s.Цена), Data.Instance.Заказ.Сумма);
        // Selects the first order line, deletes it and confirms, which leaves two.
        Screen.Pick("listBox", 0);
        Screen.Click("deleteSelectedButton");
        Screen.Click("ButtonYes");
        Assert.Equal(2, InBasket);
        // Clearing also asks for confirmation; once the order is empty the order button is
        // disabled.
        Screen.Click("clearButton");
        Screen.Click("ButtonYes");
        Assert.Equal(0, InBasket);
        Assert.Contains("orderButton Button \"Заказать\" (disabled)", Screen.Show());
    }

    [Fact]
    public void BookingTwoSeatsIssuesTwoTicketsAndTheFreshPlanShowsThemBooked()
    {
        OpenEvent("Щелкунчик");
        var seats = FreeSeats(2);
        foreach (var seat in seats)
            Screen.Mouse(seat.ToString());
        // orderButton#2 starts the booking with a comment prompt; the typed comment is checked at
        // the end as the CallId of the server's newest order.
        Screen.Click("orderButton#2");
        Screen.Type("editableTextBlock", "звонок Иванова");
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => TopWindow == "TicketsWindow"));
        // The accepted order holds one ticket per booked seat.
        Assert.Equal(2, Data.Instance.ПринятыйЗаказ.Билеты.Count());
        // The plan is loaded again after booking, so each seat is found by Id and must read
        // booked.
        Assert.True(WaitFor(() => !Data.Instance.IsLoading && seats.All(s =>
            Data.Instance.Мероприятие.Места.Single(м => м.Id == s.Id).Состояние == СостояниеМеста.Забронировано)));
        Assert.Equal(0, InBasket);
        Assert.Equal("звонок Иванова", Server.Заказы.Last().CallId);
    }

    [Fact]
    public void FilterDimsOtherSectionsAndAddsOnlyFreeMatchingSeats()
    {
        OpenEvent("Щелкунчик");
        // Picks section 1, row 1 and then section 3; the wait expects this last choice to leave
        // only the Партер seats enabled.
        Screen.Pick("sectionSelector", 1);
        Screen.Pick("rowSelector", 1);
        Screen.Pick("sectionSelector", 3);
        Assert.True(WaitFor(() => Data.Instance.Мероприятие.Места.All(м => м.IsDisabled == (м.Секция.Название != "Партер"))));
        // The expected count comes from the app itself: enabled seats that are still free, so
        // seats booked by other tests are left out.
        var expected = Headless.Run(() => Data.Instance.Мероприятие.Места.Count(м => !м.IsDisabled && м.Состояние == СостояниеМеста.Свободно));
        Screen.Click("addSelectedButton");
        Assert.Equal(expected, InBasket);
        Assert.True(Data.Instance.Заказ.OrderItems.OfType<ЗаказСМестом>().All(з => з.Место.Секция.Название == "Партер"));
    }

    [Fact]
    public void LargeHallOpensASectionAndGoesBackToTheWholePlan()
    {
        SignIn("super", "super123");
        Assert.True(WaitFor(() => TopWindow == null && Shows("TextBlock \"Рок-фестиваль\"")));
        Screen.Mouse("Рок-фестиваль");
        Assert.True(WaitFor(() => Shows("Image  {Сектор 2}")));
        Screen.Mouse("Сектор 2#2");
        // Opening a section loads only its seats; the Count > 0 check keeps All from passing on an
        // empty list.
        Assert.True(WaitFor(() => !Data.Instance.IsLoading && Data.Instance.Мероприятие.Места.Count > 0
            && Data.Instance.Мероприятие.Места.All(м => м.Секция.Название == "Сектор 2")));
        Screen.Click("fullSchemeButton");
        // Back on the whole plan, the section image shows again, the full-plan button is gone, and
        // the price selector is at entry #3 of its four prices.
        Assert.True(WaitFor(() => Shows("Image  {Сектор 2}") && !Shows("fullSchemeButton")
            && Shows("priceSelector ComboBox #3 of 2500,0 | 3000,0 | 3500,0 | 0")));
    }

    [Fact]
    public void GeneralAdmissionTicketGoesToTheBasket()
    {
        OpenEvent("Щелкунчик");
        // Picks the first seat-less section; orderButton alone adds one ticket without a seat, and
        // that must be the only line.
        Screen.Pick("sectionSelector#2", 0);
        Screen.Click("orderButton");
        Assert.IsType<ЗаказБезМеста>(Assert.Single(Data.Instance.Заказ.OrderItems));
    }

    /// <summary>Picks free seats and books them with the comment prompt; waits for the tickets.</summary>
    static void Book(int seats)
    {
        foreach (var seat in FreeSeats(seats))
            Screen.Mouse(seat.ToString());
        Screen.Click("orderButton#2");
        // No comment is typed here before the prompt is confirmed.
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => TopWindow == "TicketsWindow"));
    }

    [Fact]
    public void OutputFormatAndOffBooksTravelWithTheOrder()
    {
        OpenEvent("Щелкунчик");
        // Text-file output and off-books sale are ticked before booking: the ticket's Uri must end
        // in .csv and the server's newest ticket must carry Учёт 1.
        Screen.Click("checkBoxТекстовыйФайл");
        Screen.Click("checkBoxВнеУчёта");
        Book(1);
        Assert.EndsWith(".csv", Data.Instance.ПринятыйЗаказ.Билеты.Single().Uri.ToString());
        Assert.Equal(1, Server.Билеты.Last().Учёт);
        Screen.Click("Начать новый заказ");
        Screen.Click("ButtonYes");
        // Ticking XML for the next order switches the ticket file to .xml.
        Screen.Click("checkBoxXML");
        Book(1);
        Assert.EndsWith(".xml", Data.Instance.ПринятыйЗаказ.Билеты.Single().Uri.ToString());
        Screen.Click("Начать новый заказ");
        Screen.Click("ButtonYes");
        // XML and off-books are clicked once more, so their ticks do not carry into later tests on
        // the shared app.
        Screen.Click("checkBoxXML");
        Screen.Click("checkBoxВнеУчёта");
    }

    [Fact]
    public void IssuedTicketOpensAndNewOrderClosesTheList()
    {
        OpenEvent("Щелкунчик");
        Book(1);
        var ticket = Data.Instance.ПринятыйЗаказ.Билеты.Single();
        // Clicking the ticket by its name marks it as opened, and the headless host records its
        // Uri as the last navigation.
        Screen.Click(ticket.Название);
        Assert.True(ticket.БылОткрыт);
        Assert.Equal(ticket.Uri, Headless.LastNavigated);
        // Starting a new order and confirming closes the tickets window, leaving no window on top.
        Screen.Click("Начать новый заказ");
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => TopWindow == null));
    }

    [Fact]
    public void CashlessOrderCarriesTheClientsRequisites()
    {
        OpenEvent("Щелкунчик");
        // With cashless payment ticked, placing the order first asks for the client's requisites.
        Screen.Click("checkBoxОплатаБезнал");
        Screen.Mouse(FreeSeats(1)[0].ToString());
        Screen.Click("orderButton#2");
        // OK on the requisites form before it is filled brings up a message window, which is
        // dismissed before the name and phone are typed.
        Screen.Click("OKButton");
        Assert.True(WaitFor(() => TopWindow == "MessageWindow"));
        Screen.Click("ОК");
        Screen.Type("textBoxНазвание", "ООО Ромашка");
        Screen.Type("textBoxТелефон", "123-45-67");
        Screen.Click("OKButton");
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => TopWindow == "TicketsWindow"));
        // The server's newest order must be cashless and its requisites must contain the typed
        // name.
        var order = Server.Заказы.Last();
        Assert.True(order.Безнал);
        Assert.Contains("ООО Ромашка", order.Реквизиты);
        Screen.Click("Начать новый заказ");
        Screen.Click("ButtonYes");
        // Unticks cashless payment so later tests order with cash.
        Screen.Click("checkBoxОплатаБезнал");
    }

    [Fact]
    public void UnsoldPlacesReportAndSalesStatisticsShowTheirText()
    {
        OpenEvent("Рок-фестиваль");
        // Sells one seat-less festival ticket, so the report below counts one fan-zone place as
        // sold.
        Screen.Pick("sectionSelector#2", 0);
        Screen.Click("orderButton");
        Screen.Click("orderButton#2");
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => TopWindow == "TicketsWindow"));
        Screen.Click("Начать новый заказ");
        Screen.Click("ButtonYes");
        Screen.Click("unsoldPlacesReportButton");
        // The expected text, 299 of 300, holds only while this is the run's only fan-zone sale.
        Assert.True(WaitFor(() => TopWindow == "ScrollableTextWindow" && Shows("Фан-зона (без мест): 299 из 300")));
        Screen.Click("Закрыть");
        Screen.Click("statisticsButton");
        // The statistics button opens a dialog first; OK accepts it before the text window shows
        // one ticket sold for the festival.
        Screen.Click("OK");
        Assert.True(WaitFor(() => TopWindow == "ScrollableTextWindow" && Shows("Рок-фестиваль: 1шт.")));
    }

    [Fact]
    public void InvitationIssuesTicketsOfPriceZero()
    {
        // The orders account has the invitation button, and the invitation reaches the tickets
        // window with no comment prompt.
        OpenEvent("Щелкунчик", "orders", "orders12");
        Screen.Mouse(FreeSeats(1)[0].ToString());
        Screen.Click("inviteButton");
        Assert.True(WaitFor(() => TopWindow == "TicketsWindow"));
        // The server's newest ticket must be flagged as an invitation and cost 0.
        var ticket = Server.Билеты.Last();
        Assert.True(ticket.Приглашение);
        Assert.Equal(0, ticket.Цена);
        Screen.Click("Начать новый заказ");
        Screen.Click("ButtonYes");
    }
}
