/*
 * Switches the main page between the login, event selection, cashier and director panels according
 * to Data.Instance. The constructor shows the login window once the page loads and hooks logout,
 * password change and full-screen changes. It also subscribes to key and event changes, then runs
 * the full-screen and key handlers once so the page matches the current state before any event
 * fires.
 */
using System;
using System.Windows;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;
using DorraTix.UI;
using Html = System.Windows.Browser.HtmlPage;

namespace DorraTix.Controllers;

public class MainPageController
{
    readonly IMainPage _mainPage;

    public MainPageController(IMainPage mainPage)
    {
        _mainPage = mainPage;
        mainPage.Loaded += _ => new LoginWindow().Show();
        mainPage.LogoutButton.Click += LogoutClick;
        mainPage.ChangePasswordButton.Click += ChangePasswordButtonClick;

        Application.Current.Host.Content.FullScreenChanged += ContentFullScreenChanged;
        ContentFullScreenChanged(this, EventArgs.Empty);

        Data.Instance.КлючИзменен += OnКлючИзменен;
        Data.Instance.МероприятиеИзменено += OnМероприятиеИзменено;
        Data.Instance.ВыбранноеМероприятиеИзменено += OnМероприятиеИзменено;
        OnКлючИзменен();
    }

    public void ПоказатьСелекторМероприятий()
    {
        _mainPage.CashierControl.Visibility = Visibility.Collapsed;
        _mainPage.ActionsWindow.Visibility = Visibility.Visible;
    }

    void OnМероприятиеИзменено()
    {
        // With no role yet nothing changes; roles outside the three cashier-type cases are also
        // left as they are.
        if (!Data.Instance.РольПользователя.HasValue)
            return;
        switch (Data.Instance.РольПользователя.Value)
        {
            case РольПользователя.Кассир:
            case РольПользователя.Оператор:
            case РольПользователя.СтаршийКассир:
                // For cashier-type roles the selector and the cashier control are mutually
                // exclusive: the selector shows while no event is chosen, and the cashier control
                // shows once one is.
                _mainPage.ActionsWindow.Visibility = Data.Instance.ВыбранноеМероприятие != null ? Visibility.Collapsed : Visibility.Visible;
                _mainPage.CashierControl.Visibility = Data.Instance.ВыбранноеМероприятие == null ? Visibility.Collapsed : Visibility.Visible;
                break;
        }
    }

    void OnКлючИзменен()
    {
        // A key change always hides the cashier control. Cashier-type roles then get the event
        // selector, and Бухгалтер, Администратор, Директор and Менеджер get the director control,
        // so with no role both stay hidden.
        _mainPage.CashierControl.Visibility = Visibility.Collapsed;
        _mainPage.ActionsWindow.Visibility = Data.Instance.РольПользователя.HasValue && (Data.Instance.РольПользователя.Value == РольПользователя.Кассир || Data.Instance.РольПользователя.Value == РольПользователя.Оператор || Data.Instance.РольПользователя.Value == РольПользователя.СтаршийКассир) ? Visibility.Visible : Visibility.Collapsed;
        _mainPage.DirectorControl.Visibility = Data.Instance.РольПользователя.HasValue && (Data.Instance.РольПользователя.Value == РольПользователя.Бухгалтер || Data.Instance.РольПользователя.Value == РольПользователя.Администратор || Data.Instance.РольПользователя.Value == РольПользователя.Директор || Data.Instance.РольПользователя.Value == РольПользователя.Менеджер) ? Visibility.Visible : Visibility.Collapsed;
        _mainPage.LoginPanel.Visibility = !Application.Current.Host.Content.IsFullScreen && !string.IsNullOrEmpty(Data.Instance.Ключ) ? Visibility.Visible : Visibility.Collapsed;
    }

    static void ChangePasswordButtonClick(IButtonBase obj) => new ChangePassword().Show();

    /// <summary>
    /// After confirmation the server logout starts with an empty success callback. The local role,
    /// key, user, event and Заказ are cleared straight away, without waiting for the server's
    /// reply.
    /// </summary>
    static void LogoutClick(IButtonBase obj) => DI.Get<IUiQuestionService>().Question("Выйти из сессии на всех устройствах?", () =>
    {
        DI.Get<TicketService>().Выйти(Data.Instance.Ключ, () => { }, DI.Get<IUiMessagesService>().DetailedError,
            () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
        Data.Instance.РольПользователя = null;
        Data.Instance.Ключ = null;
        Data.Instance.Клиент = null;
        Data.Instance.Мероприятие = null;
        Data.Instance.Заказ.Очистить();
    });

    /// <summary>
    /// Same rule as in OnКлючИзменен: the login panel shows only outside full screen and only while
    /// a non-empty key is held.
    /// </summary>
    void ContentFullScreenChanged(object? sender, EventArgs e) => _mainPage.LoginPanel.Visibility = !Application.Current.Host.Content.IsFullScreen && !string.IsNullOrEmpty(Data.Instance.Ключ) ? Visibility.Visible : Visibility.Collapsed;
}
