/*
 * Drives the certificate screens as a seller and checks each outcome against the ticket-service
 * replacement's state in Server. OrderCustom opens an event and fills in the custom-amount order.
 * Order wraps it and waits for the server's certificate list to grow by exactly one, then returns
 * the newest certificate so a test can compare its code, amount and flags with what the screens
 * show. These tests share the app, the server state and the session with the rest of the "app"
 * collection, so they compare against counts taken at the moment rather than fixed totals.
 */
extern alias server;
using System;
using System.Linq;
using System.Windows.Controls;
using DorraTix.Example;
using OpenSilver;
using Syvador.Silverlight.Core.Model;
using Xunit;
using static DorraTix.Tests.AppFixture;

namespace DorraTix.Tests;

[Collection("app")]
public class CertificatesTests
{
    /// <summary>Signs in as a seller, opens an event and orders a certificate of a custom amount.</summary>
    static void OrderCustom(string amount)
    {
        OpenEvent("Щелкунчик");
        Screen.Click("createCertificateButton");
        Assert.True(WaitFor(() => TopWindow == "CreateCertificateWindow" && Shows("\"Произвольная стоимость\"")));
        // The pick relies on the selector's fourth entry; the wait above ensures the window is
        // open and shows its custom-amount text before the pick.
        Screen.Pick("certificateSelector", 3);
        Screen.Type("amountTextBox", amount);
        Screen.Click("okButton");
    }

    static server::ServiceCore.Сертификат Order(string amount)
    {
        // The count is taken before ordering so the wait below holds for exactly one new
        // certificate, whatever earlier tests left on the server; Last then relies on the new
        // certificate being appended at the end.
        var count = Server.Сертификаты.Count;
        OrderCustom(amount);
        Assert.True(WaitFor(() => Server.Сертификаты.Count == count + 1));
        return Server.Сертификаты.Last();
    }

    [Fact]
    public void OrderedCertificateIsPaidAndItsDocumentOpensButAmountMustBeDigits()
    {
        // "25 руб" holds letters, so the app refuses it with a message and keeps the window open;
        // the same window is then corrected to "2500" and submitted, so only one certificate is
        // expected to be added.
        var count = Server.Сертификаты.Count;
        OrderCustom("25 руб");
        Assert.True(WaitFor(() => Shows("Введите корректную стоимость сертификата")));
        Screen.Click("ОК");
        Screen.Type("amountTextBox", "2500");
        Screen.Click("okButton");
        // The wait also needs the last navigated address to end in ".pdf", which is the
        // certificate's document being opened; the exact name is checked against the certificate's
        // Id below.
        Assert.True(WaitFor(() => Server.Сертификаты.Count == count + 1 && Headless.LastNavigated?.ToString().EndsWith(".pdf") == true));
        var certificate = Server.Сертификаты.Last();
        Assert.True(certificate.Оплачен);
        Assert.Equal(2500, certificate.Номинал);
        Assert.EndsWith($"certificate-{certificate.Id}.pdf", Headless.LastNavigated.ToString());
    }

    [Fact]
    public void PaidAndUnpaidListsCountTheServersCertificatesAndSearchFindsByCode()
    {
        var certificate = Order("1500");
        Assert.True(WaitFor(() => TopWindow == null));
        Screen.Click("soldCertificatesButton");
        // The total shown is compared with the paid certificates on the server at that moment, so
        // certificates left by earlier tests are included.
        Assert.True(WaitFor(() => TopWindow == "CertificatesWindow" && Shows($"Всего сертификатов: {Server.Сертификаты.Count(x => x.Оплачен)}")));
        // Typing the code in lower case checks that the search ignores case; the list must then
        // narrow to one row showing the code as stored.
        Screen.Type("searchBox", certificate.Код.ToLower());
        Assert.True(WaitFor(() => Shows("Всего сертификатов: 1") && Shows($"\"{certificate.Код}\"")));
        Screen.Click("Закрыть");
        Screen.Click("unsoldCertificatesButton");
        // The unpaid list is checked the same way, against the server's count of unpaid
        // certificates.
        Assert.True(WaitFor(() => Shows("\"Неоплаченные сертификаты (устаревшее)\"") && Shows($"Всего сертификатов: {Server.Сертификаты.Count(x => !x.Оплачен)}")));
    }

    [Fact]
    public void RowActionsPrintSendExtendUnpayPayAndDelete()
    {
        var certificate = Order("2000");
        Screen.Click("soldCertificatesButton");
        Assert.True(WaitFor(() => TopWindow == "CertificatesWindow"));
        Screen.Type("searchBox", certificate.Код);
        // Remembering the last address lets the wait below tell the print button's navigation from
        // the one made when ordering, since both end with the same certificate file name.
        var ordered = Headless.LastNavigated;
        Screen.Click("Распечатать");
        Assert.True(WaitFor(() => Headless.LastNavigated != ordered && Headless.LastNavigated.ToString().EndsWith($"certificate-{certificate.Id}.pdf")));
        Screen.Click("Отправить по e-mail");
        Screen.Type("eMailTextBox", "gift@example.ru");
        Screen.Click("okButton");
        Assert.True(WaitFor(() => Shows("Сертификат отправлен по электронной почте")));
        // The e-mail is checked first among the server certificate's actions and, after the
        // message is closed, in the row on screen.
        Assert.Contains(certificate.Действия, д => д.Email == "gift@example.ru");
        Screen.Click("ОК");
        Assert.True(WaitFor(() => Shows("gift@example.ru")));

        // The new end date is set straight on the Calendar on the UI thread through Headless.Run
        // and then confirmed; both the server's date and the row's dd.MM.yyyy text must match it.
        var date = DateTime.Today.AddYears(2);
        Screen.Click("Изменить срок действия");
        Headless.Run(() => Screen.Find<Calendar>("calendar").SelectedDate = date);
        Screen.Click("OKButton");
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => certificate.ДействуетДо == date && Shows($"\"{date:dd.MM.yyyy}\"")));

        // Unpay, pay and delete run in this order on the same certificate; each step waits for the
        // server flag and for the row's button or label to change, because the next Click finds
        // its button by that text.
        Screen.Click("Отменить оплату");
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => !certificate.Оплачен && Shows("Button \"Оплатить\"")));
        Screen.Click("Оплатить");
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => certificate.Оплачен && Shows("Button \"Отменить оплату\"")));
        Screen.Click("Удалить");
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => certificate.Удалён && Shows("\"Удален:\"")));
    }

    [Fact]
    public void InfoByCodeShowsTheServersOverviewOrItsError()
    {
        var certificate = Order("1200");
        Assert.True(WaitFor(() => TopWindow == null));
        Screen.Click("certificateInfoButton");
        Screen.Type("certifcicateCodeTextBox", certificate.Код);
        Screen.Click("okButton");
        // The information must carry the code, the word for valid and the 1200 nominal ordered
        // above.
        Assert.True(WaitFor(() => TopWindow == "InformationMessageWindow" && Shows($"Сертификат {certificate.Код}: действует. Номинал 1200 руб.")));
        Screen.Click("ОК");
        Screen.Click("certificateInfoButton");
        // An unknown code brings up a ChildWindow with the server's not-found message instead of
        // the information window.
        Screen.Type("certifcicateCodeTextBox", "СЕРТ-НЕТ");
        Screen.Click("okButton");
        Assert.True(WaitFor(() => TopWindow == "ChildWindow" && Shows("«СЕРТ-НЕТ» не найден")));
    }
}
