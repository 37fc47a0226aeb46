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
    /// <summary>Signs in as a seller and picks the event's tile.</summary>
    static void OpenEvent(string name, string user = "cashier", string password = "cashier1")
    {
        SignIn(user, password);
        Assert.True(WaitFor(() => TopWindow == null && Shows($"TextBlock \"{name}\"")));
        Screen.Mouse(name);
        Assert.True(WaitFor(() => Data.Instance.Мероприятие?.Название == name && Data.Instance.Мероприятие.Места.Count > 0 && !Data.Instance.IsLoading));
    }

    static Место[] FreeSeats(int count) => Headless.Run(() =>
        Data.Instance.Мероприятие.Места.Where(м => м.Состояние == СостояниеМеста.Свободно).Take(count).ToArray());

    static int InBasket => Headless.Run(() => Data.Instance.Заказ.OrderItems.Count);

    [Fact]
    public void EventListLoadsAndSearchNarrowsIt()
    {
        SignIn("cashier", "cashier1");
        Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 3 items")));
        Screen.Type("searchBox", "джаз");
        Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 1 items")));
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
        Screen.Pick("actionSelector", 1);
        Assert.True(WaitFor(() => Data.Instance.Мероприятие?.Название == "Джазовый вечер" && !Data.Instance.IsLoading));
        Screen.Click("К списку мероприятий!");
        Assert.True(WaitFor(() => Shows("actionsWindow ActionsWindow") && !Shows("cashierControl CashierControl")));
    }

    [Fact]
    public void SeatClickPicksAndUnpicksAndRefreshRereadsStates()
    {
        OpenEvent("Щелкунчик");
        var seat = FreeSeats(1)[0];
        Screen.Mouse(seat.ToString());
        Assert.Equal(1, InBasket);
        Assert.Equal(СостояниеМеста.Выбрано, seat.Состояние);
        Screen.Mouse(seat.ToString());
        Screen.Click("ButtonYes");
        Assert.Equal(0, InBasket);
        Assert.Equal(СостояниеМеста.Свободно, seat.Состояние);

        Headless.Run(() => seat.Состояние = СостояниеМеста.Занято);
        Screen.Click("refreshButton");
        Assert.True(WaitFor(() => !Data.Instance.IsLoading && Data.Instance.Мероприятие.Места.Single(м => м.Id == seat.Id).Состояние == СостояниеМеста.Свободно));
    }

    [Fact]
    public void BasketRemovesOneItemAndClearsAll()
    {
        OpenEvent("Щелкунчик");
        foreach (var seat in FreeSeats(3))
            Screen.Mouse(seat.ToString());
        Assert.Equal(3, InBasket);
        Screen.Pick("listBox", 0);
        Screen.Click("deleteSelectedButton");
        Screen.Click("ButtonYes");
        Assert.Equal(2, InBasket);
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
        Screen.Click("orderButton#2");
        Screen.Type("editableTextBlock", "звонок Иванова");
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => TopWindow == "TicketsWindow"));
        Assert.Equal(2, Data.Instance.ПринятыйЗаказ.Билеты.Count());
        Assert.True(WaitFor(() => !Data.Instance.IsLoading && seats.All(s =>
            Data.Instance.Мероприятие.Места.Single(м => м.Id == s.Id).Состояние == СостояниеМеста.Забронировано)));
        Assert.Equal(0, InBasket);
        Assert.Equal("звонок Иванова", Server.Заказы.Last().CallId);
    }
}
