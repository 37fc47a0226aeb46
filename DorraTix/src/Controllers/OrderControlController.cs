/*
 * Drives the order panel over Data.Instance.Заказ. Its OrderItems collection is bound to the list,
 * and each change to it re-enables or disables the clear and order buttons and sets the invite
 * button's visibility. Removing an item and clearing the order both ask for confirmation first.
 * Ordering goes through either a non-cash requisites window or a comment prompt before
 * TicketService.Заказать, while inviting calls Пригласить; both report success to ЗаказПринят.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;
using ServiceReference1;
using DorraTix.UI;
using Html = System.Windows.Browser.HtmlPage;

namespace DorraTix.Controllers;

public partial class OrderControlController
{
    readonly IOrderControl _view;

    public OrderControlController(IOrderControl view)
    {
        _view = view;
        view.OrderItemsList.ItemsSource = Data.Instance.Заказ.OrderItems;
        // The button text follows the event: "Купить" when it has NoBookingFromApp, otherwise
        // "Заказать". The same text is also set once below, so it is right before the first
        // change.
        Data.Instance.МероприятиеИзменено += () => view.OrderButton.Content = Data.Instance.Мероприятие != null && Data.Instance.Мероприятие.NoBookingFromApp ? "Купить" : "Заказать";
        Data.Instance.Заказ.OrderItems.CollectionChanged += МестаCollectionChanged;
        // Run once with null arguments so the buttons reflect items already in the order; the
        // handler never reads its arguments.
        МестаCollectionChanged(this, null);

        view.RemoveClick += orderItem => DI.Get<IUiQuestionService>().Warning("Убрать выбранное место из заказа?", () => Data.Instance.Заказ.Удалить(orderItem));
        _view.ClearButton.Click += button => DI.Get<IUiQuestionService>().Warning("Очистить заказ?", () => Data.Instance.Заказ.Очистить());
        
        _view.OrderButton.Click += OrderClick;
        _view.OrderButton.Content = Data.Instance.Мероприятие != null && Data.Instance.Мероприятие.NoBookingFromApp ? "Купить" : "Заказать";
        _view.InviteButton.Click += InviteClick;
    }

    static void OrderClick(IButtonBase button)
    {
        // Non-cash payment opens ОкноВводаРеквизитовБезнал instead of the prompt; other payment
        // types ask for a comment and pass it to OrderTicket.
        if (Data.Instance.ТипОплаты == ТипОплатыЗаказа.Безналичные)
            new ОкноВводаРеквизитовБезнал().Show();
        else
            DI.Get<IUiQuestionService>().Prompt("Введите комментарий к заказу, если он есть", OrderTicket);
    }

    static void InviteClick(IButtonBase button) =>
        DI.Get<TicketService>().Пригласить(Data.Instance.Ключ, Data.Instance.Заказ, Data.Instance.Мероприятие, Data.Instance.ТипБилета,
            ЗаказПринят, DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

    /// <summary>
    /// The prompt path has no non-cash attributes, so null is passed for them.
    /// </summary>
    static void OrderTicket(string комментарий) => OrderTicket(комментарий, null);

    /// <summary>
    /// The comment travels as the order's callID. An event without booking from the app is sold at once.
    /// </summary>
    internal static void OrderTicket(string комментарий, АтрибутыБезнал атрибутыБезнал) =>
        DI.Get<TicketService>().Заказать(Data.Instance.Ключ, Data.Instance.Заказ, Data.Instance.Мероприятие, Data.Instance.ТипБилета,
            Data.Instance.ТипОплаты, атрибутыБезнал, Data.Instance.ТипУчёта, Data.Instance.Мероприятие.NoBookingFromApp, комментарий,
            ЗаказПринят, DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

    /// <summary>
    /// After an accepted order or invite, the tickets are kept in ПринятыйЗаказ, the order is
    /// cleared and a tickets window is shown. The event is then reloaded with IsLoading raised, and
    /// ОтметитьМероприятиеЗагружено is called when the reload finishes.
    /// </summary>
    static void ЗаказПринят(IEnumerable<TicketEntry> билеты)
    {
        Data.Instance.ПринятыйЗаказ = new ПринятыйЗаказ(билеты);
        Data.Instance.Заказ.Очистить();
        new TicketsWindow { DataContext = Data.Instance }.Show();
        Data.Instance.ЗагрузитьМероприятиеАсинхронно(null, null, null, null,
            () => Data.Instance.IsLoading = true, () =>
            {
                Data.Instance.IsLoading = false;
                Data.Instance.ОтметитьМероприятиеЗагружено();
            });
    }

    void МестаCollectionChanged(object? sender, NotifyCollectionChangedEventArgs? e)
    {
        // Both buttons need at least one item, so an empty order can be neither cleared nor sent.
        _view.ClearButton.IsEnabled = Data.Instance.Заказ.OrderItems.Count > 0;
        _view.OrderButton.IsEnabled = Data.Instance.Заказ.OrderItems.Count > 0;
        // Only Оператор sees the invite button; with no role, GetValueOrDefault yields the enum's
        // default value instead of throwing.
        _view.InviteButton.Visibility = Data.Instance.РольПользователя.GetValueOrDefault() == РольПользователя.Оператор ? Visibility.Visible : Visibility.Collapsed;
    }
}
