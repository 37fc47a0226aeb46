/*
 * Exercises the director and manager tools: sales permissions and price bans per point of sale,
 * booking limits, copying, reprinting and cancelling orders, loading scans from a workbook, and a
 * manager's limits for their users. Each test signs in through SignInAs, which also waits until no
 * window covers the main panel. It then acts on screen and checks the changes directly on the
 * server's events, points, orders, tickets and users. ChooseEvent selects a combo box entry by
 * event name, and Xlsx builds a small workbook for the next open-file dialog.
 */
extern alias server;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Controls;
using DorraTix.Example;
using OpenSilver;
using Syvador.Silverlight.Core.Model;
using Xunit;
using static DorraTix.Tests.AppFixture;

namespace DorraTix.Tests;

[Collection("app")]
public class DirectorToolsTests
{
    static void SignInAs(string user, string password)
    {
        SignIn(user, password);
        Assert.True(WaitFor(() => TopWindow == null));
    }

    /// <summary>
    /// The index is looked up on the UI thread among the combo box's МероприятиеКратко items; a
    /// name not in the list gives -1, which is passed to Pick as it is.
    /// </summary>
    static void ChooseEvent(string combo, string name) => Screen.Pick(combo,
        Headless.Run(() => Screen.Find<ComboBox>(combo).Items.Cast<МероприятиеКратко>().ToList().FindIndex(м => м.Название == name)));

    static server::ServiceCore.Мероприятие Event(string name) => Server.Мероприятия.First(м => м.Название == name);

    /// <summary>
    /// Reads the message window's "_textBlock"; callers first wait for MessageWindow to be on top.
    /// </summary>
    static string Message => Screen.Find<TextBlock>("_textBlock").Text;

    [Fact]
    public void PermissionsDisallowAndAllowAPointOfSaleAndSaveItsPrices()
    {
        SignInAs("director", "director1");
        Screen.Click("Допуск к продаже");
        Assert.True(WaitFor(() => Headless.Run(() => Screen.Find<ComboBox>("actionSelector").Items.Count) > 0));
        ChooseEvent("actionSelector", "Джазовый вечер");
        // Waiting for four rows ensures the point-of-sale list for the chosen event is built
        // before the "#4" button is clicked; the server check below expects that click to act on
        // point 4.
        Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 4 items")));
        Screen.Click("Запретить#4");
        Assert.True(WaitFor(() => Event("Джазовый вечер").ЗапрещеноТочкам.Contains(4) && Shows("Button \"Запретить\" (disabled)")));
        Screen.Click("Разрешить#4");
        Assert.True(WaitFor(() => !Event("Джазовый вечер").ЗапрещеноТочкам.Contains(4)));
        Screen.Click("Цены#4");
        // Clicking the "1 000" price marks it, and saving must store exactly the one price 1000 as
        // banned for point 4.
        Screen.Click("1 000");
        Screen.Click("Сохранить разрешения цен");
        Assert.True(WaitFor(() => TopWindow == "MessageWindow"));
        Assert.Equal([1000m], Event("Джазовый вечер").ЗапрещённыеЦены[4]);
        Screen.Click("ОК");
        Screen.Click("Закрыть");
        // Reopening the window and choosing the event again checks that it still lists four points
        // after the save.
        Screen.Click("Допуск к продаже");
        Assert.True(WaitFor(() => Headless.Run(() => Screen.Find<ComboBox>("actionSelector").Items.Count) > 0));
        ChooseEvent("actionSelector", "Джазовый вечер");
        Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 4 items")));

        // A cashier then picks another event, and no window may come up over the main page.
        SignInAs("cashier", "cashier1");
        PickEvent("Щелкунчик");
        Assert.Null(TopWindow);
    }

    [Fact]
    public void BookingLimitOfAPointOfSaleIsSetAndRemoved()
    {
        SignInAs("director", "director1");
        Screen.Click("Ограничение брони");
        Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 4 items")));
        Screen.Click("Включить#4");
        Screen.Type("limitTextBox", "3000");
        Screen.Click("okButton");
        // The expected text has the office row's enable button disabled right after its name,
        // which means the limit is on; after disabling, the same button must appear without
        // "(disabled)".
        Assert.True(WaitFor(() => Shows("TextBlock \"Офис\"\n  Button \"Включить\" (disabled)")));
        Assert.True(Server.Точка(4).ЛимитВключён);
        Assert.Equal(3000, Server.Точка(4).ЛимитБрони);
        Screen.Click("Отключить#4");
        Assert.True(WaitFor(() => !Server.Точка(4).ЛимитВключён && Shows("TextBlock \"Офис\"\n  Button \"Включить\"\n")));
    }

    [Fact]
    public void CopiedOrderOpensItsTicketsShowsInTicketInfoAndIsCancelled()
    {
        // The order taken is the first one on the "Щелкунчик" event that has at least one paid
        // ticket.
        var order = Server.Заказы.First(з => з.Мероприятие == Event("Щелкунчик").Id && Server.Билеты.Any(б => б.Заказ == з.Номер && б.Оплачен));
        SignInAs("director", "director1");
        Screen.Click("Скопировать заказ");
        Assert.True(WaitFor(() => Headless.Run(() => Screen.Find<ComboBox>("actionSelectorTo").Items.Count) > 0));
        ChooseEvent("actionSelectorFrom", "Щелкунчик");
        ChooseEvent("actionSelectorTo", "Джазовый вечер");
        Screen.Type("OrderNumber", order.Номер);
        // Opened puts a script named xdg-open first on PATH that logs each address it gets; the
        // copy's document address must end with the new order's number.
        var opened = Opened(1, () => Screen.Click("OKButton"));
        // The copy is taken as the last order on the server, since copying appends it.
        var copy = Server.Заказы.Last();
        Assert.Equal(Event("Джазовый вечер").Id, copy.Мероприятие);
        Assert.EndsWith($"order-{copy.Номер}.pdf", opened[0]);

        // The first ticket of the copied order is looked up by barcode, and its information must
        // name the target event.
        var ticket = Server.Билеты.First(б => б.Заказ == copy.Номер);
        Screen.Click("Информация о билете");
        Screen.Type("textBoxInvoiceNumber", ticket.Штрихкод);
        Screen.Click("Искать");
        Assert.True(WaitFor(() => Shows("Мероприятие: Джазовый вечер")));
        Screen.Click("Отменить билеты");
        Screen.Type("editableTextBlock", copy.Номер);
        Screen.Click("ButtonYes");
        // Cancelling by the copy's number must mark every ticket of that order deleted on the
        // server; searching the same barcode again must then show the deleted state.
        Assert.True(WaitFor(() => TopWindow == "MessageWindow" && Message == "Заказы отменены."));
        Assert.True(Server.Билеты.Where(б => б.Заказ == copy.Номер).All(б => б.Удалён));
        Screen.Click("ОК");
        Screen.Click("Искать");
        Assert.True(WaitFor(() => Shows("Удалён")));
    }

    [Fact]
    public void ReprintedOrderIsSavedAsAFileOfTheChosenType()
    {
        var order = Server.Заказы.First(з => з.Мероприятие == Event("Джазовый вечер").Id);
        SignInAs("director", "director1");
        Screen.Click("Перепечатать заказ");
        Screen.Type("OrderNumber", order.Номер);
        // Index 2 of the print type selector must lead to a ".csv" file whose name is reported in
        // the message.
        Screen.Pick("TicketPrintType", 2);
        Screen.Click("OKButton");
        Assert.True(WaitFor(() => TopWindow == "MessageWindow"));
        Assert.EndsWith($"Билеты по заказу {order.Номер}.csv", Message);
    }

    /// <summary>
    /// Builds a workbook with one sheet in which each row string becomes a row and each
    /// semicolon-separated value an inline-string cell. The archive also holds the content types,
    /// the package and workbook relationships and the workbook part. The file is written into a
    /// fresh temporary folder, and its path is returned.
    /// </summary>
    static string Xlsx(params string[] rows)
    {
        var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "scans.xlsx");
        // The archive is disposed when the method exits, after every entry has been written, so
        // the file is complete before the caller uses the returned path.
        using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
        const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main", rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships",
            pkg = "http://schemas.openxmlformats.org/package/2006/relationships", type = "application/vnd.openxmlformats-officedocument.spreadsheetml";
        foreach (var (name, xml) in new[]
                 {
                     ("[Content_Types].xml", $"<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"{type}.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"{type}.worksheet+xml\"/></Types>"),
                     ("_rels/.rels", $"<Relationships xmlns=\"{pkg}\"><Relationship Id=\"r1\" Type=\"{rel}/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>"),
                     ("xl/workbook.xml", $"<workbook xmlns=\"{main}\" xmlns:r=\"{rel}\"><sheets><sheet name=\"1\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>"),
                     ("xl/_rels/workbook.xml.rels", $"<Relationships xmlns=\"{pkg}\"><Relationship Id=\"r1\" Type=\"{rel}/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>"),
                     ("xl/worksheets/sheet1.xml", $"<worksheet xmlns=\"{main}\"><sheetData>" + string.Concat(rows.Select(r =>
                         "<row>" + string.Concat(r.Split(';').Select(c => $"<c t=\"inlineStr\"><is><t>{c}</t></is></c>")) + "</row>")) + "</sheetData></worksheet>")
                 })
        {
            // Each entry's writer is disposed at the end of its loop pass, closing that entry
            // before the next one is created, because an archive in Create mode allows only one
            // open entry at a time.
            using var w = new StreamWriter(zip.CreateEntry(name).Open());
            w.Write(xml);
        }
        return path;
    }

    [Fact]
    public void ValidationFromAWorkbookMarksTheScannedTicketAndReportsTheUnknownCode()
    {
        // The ticket is the first one on the "Джазовый вечер" event that is not yet validated, so
        // the load must count it as a new pass.
        var ticket = Server.Билеты.First(б => б.Мероприятие == Event("Джазовый вечер").Id && !б.Валидирован);
        SignInAs("director", "director1");
        // After the header come a scan of the ticket and a scan of the unknown code "123"; the
        // workbook is handed to the next open-file dialog.
        Headless.NextOpenFile = Xlsx("Штрихкод;Время", ticket.Штрихкод + ";02.01.2027 19:45", "123;02.01.2027 19:46");
        Screen.Click("Загрузить валидацию");
        Assert.True(WaitFor(() => TopWindow == "MessageWindow"));
        // The message must count one pass, no repeats and one unknown code listed by value, and
        // the ticket's validation time must be the one from its row.
        Assert.Equal("Отмечено проходов: 1, повторных: 0, не найдено: 1 (123)", Message);
        Assert.True(ticket.Валидирован);
        Assert.Equal(new DateTime(2027, 1, 2, 19, 45, 0), ticket.КогдаВалидирован);
    }

    [Fact]
    public void ManagerChangesAndRemovesTheBookingLimitOfTheirUser()
    {
        SignInAs("manager", "manager1");
        Screen.Click("Мои пользователи");
        Assert.True(WaitFor(() => Shows("TextBlock \"Кассир Петров\"")));
        var user = Server.Пользователи.First(п => п.Логин == "cashier2");
        // The user's limit button is found by its text, which is the current limit formatted with
        // no decimals.
        Screen.Click(user.ЛимитБрони.ToString("0"));
        Screen.Type("limitTextBox", "5000");
        Screen.Click("okButton");
        Assert.True(WaitFor(() => Shows("BookLimitButton Button \"5000\"")));
        Assert.Equal(5000, user.ЛимитБрони);
        // Clicking the second row's limit checkbox removes the limit: the server stores -1 and the
        // button shows "-1" disabled.
        Screen.Click("BookLimitCheckbox#2");
        Assert.True(WaitFor(() => Shows("BookLimitButton Button \"-1\" (disabled)\n  Button \"Закрыть\"")));
        Assert.Equal(-1, user.ЛимитБрони);
    }
}
