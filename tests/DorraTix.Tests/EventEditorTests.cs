/*
 * Drives the director's event list, template list and plan editor of the shared headless app, and
 * checks the result on the ticket-service replacement, reached through the server alias. OpenList
 * signs in as director and narrows a list to exactly one match. OpenEditor then opens that
 * template's plan and returns the server's record of it. Save clicks save, dismisses the
 * confirmation and waits until the app holds a new event object. Assertions read server objects
 * captured before the actions and expect the saved edits in them. Names created or renamed here
 * stay on the shared server for later tests.
 */
extern alias server;
using System;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using DorraTix.Example;
using OpenSilver;
using Syvador.Silverlight.Core.Model;
using Xunit;
using static DorraTix.Tests.AppFixture;

namespace DorraTix.Tests;

[Collection("app")]
public class EventEditorTests
{
    /// <summary>
    /// Finds a server event by its exact name; First throws when none matches.
    /// </summary>
    static server::ServiceCore.Мероприятие Event(string name) => Server.Мероприятия.First(м => м.Название == name);

    /// <summary>
    /// Clicks a main-page link as director and waits for the list window. Unless activeOnly is set,
    /// it unticks the active-only box, then searches; the wait fails unless exactly one entry
    /// remains.
    /// </summary>
    static void OpenList(string link, string search, bool activeOnly = true)
    {
        SignIn("director", "director1");
        Assert.True(WaitFor(() => TopWindow == null));
        Screen.Click(link);
        Assert.True(WaitFor(() => TopWindow == "ActionList"));
        if (!activeOnly)
            Screen.Click("checkBoxOnlyActiveEvents");
        Screen.Type("searchBox", search);
        Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 1 items")));
    }

    [Fact]
    public void EventsAndTemplatesListsFilterByActivityAndSearch()
    {
        // Expected counts come from the server's records: events or templates by the Шаблон flag,
        // and with activeOnly only the active ones.
        int Count(bool template, bool activeOnly) => Server.Мероприятия.Count(м => м.Шаблон == template && (м.Активное || !activeOnly));
        SignIn("director", "director1");
        Assert.True(WaitFor(() => TopWindow == null));
        Screen.Click("Мероприятия");
        Assert.True(WaitFor(() => Shows($"itemsControl ItemsControl {Count(false, true)} items")));
        // Clicking the box widens the list from active events to all events.
        Screen.Click("checkBoxOnlyActiveEvents");
        Assert.True(WaitFor(() => Shows($"itemsControl ItemsControl {Count(false, false)} items")));
        Screen.Type("searchBox", "ёлка");
        Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 1 items") && Shows("\"Новогодняя ёлка (id ")));
        // Closes the event list before opening the template list from the main page.
        Screen.Click("CancelButton");
        Screen.Click("Шаблоны залов");
        Assert.True(WaitFor(() => Shows("== window ActionList \"Шаблоны залов\"") && Shows($"itemsControl ItemsControl {Count(true, true)} items")));
        // On this list the scheme-version flag shows as a ticked box for this template.
        Assert.Contains("\"Схема зала образца 2026 года\" [x]", Screen.Show());
    }

    [Fact]
    public void NewEventIsCreatedAndItsPropertiesEdited()
    {
        OpenList("Мероприятия", "Щелкунчик");
        Screen.Click("CreateActionButton");
        Screen.Type("textBoxName", "Органный концерт");
        Screen.Type("textBoxHallName", "Большой зал");
        Screen.Type("textBoxAddress", "ул. Театральная, 1");
        Screen.Pick("comboBoxAge", 2);
        Screen.Pick("comboBoxType", 1);
        // The controls are set directly on the app's thread. The assertion below expects the
        // calendar's day joined with the picker's time of day, so the picker's own date part is
        // dropped.
        Headless.Run(() => Screen.Find<Calendar>("calendar").SelectedDate = new DateTime(2027, 3, 8));
        Headless.Run(() => Screen.Find<TimePicker>("timePicker").Value = new DateTime(2000, 1, 1, 19, 30, 0));
        Screen.Click("OKButton");
        Assert.True(WaitFor(() => Server.Мероприятия.Any(м => м.Название == "Органный концерт")));
        var created = Event("Органный концерт");
        // Age index 2 arrives as 3 and type index 1 as 2, and a new event must get seats on the
        // server.
        Assert.Equal((new DateTime(2027, 3, 8, 19, 30, 0), 3, 2, "ул. Театральная, 1"), (created.Дата, created.Возраст, created.Тип, created.Адрес));
        Assert.NotEmpty(created.Места);
        // The filter is unticked so the search also finds inactive events.
        Screen.Click("checkBoxOnlyActiveEvents");
        Screen.Type("searchBox", "Органный");
        Assert.True(WaitFor(() => Shows("itemsControl ItemsControl 1 items")));
        Screen.Click("Редактировать");
        // Редактировать opens the plan editor for the event; closing it returns to the list, where
        // Редактировать реквизиты reopens the dialog in edit mode.
        Assert.True(WaitFor(() => Data.Instance.Мероприятие?.Название == "Органный концерт" && !Data.Instance.IsLoading));
        Assert.True(Screen.Close());
        Screen.Click("Редактировать реквизиты");
        Assert.Contains("window CreateEvent \"Редактирование мероприятия\"", Screen.Show());
        Screen.Type("textBoxName", "Органный вечер");
        Screen.Click("OKButton");
        // Renaming updates the captured server object in place and the list's text; the address
        // set at creation must survive the edit.
        Assert.True(WaitFor(() => created.Название == "Органный вечер" && Shows("\"Органный вечер (id ")));
        Assert.Equal("ул. Театральная, 1", created.Адрес);
    }

    [Fact]
    public void EventIsCopiedAndMadeIntoAHallTemplate()
    {
        OpenList("Мероприятия", "Щелкунчик");
        // Копировать opens the dialog in copy mode; the copy must get as many seats as the
        // original and must not be a template.
        Screen.Click("Копировать");
        Assert.Contains("window CreateEvent \"Копирование мероприятия\"", Screen.Show());
        Screen.Type("textBoxName", "Щелкунчик, утренник");
        Screen.Click("OKButton");
        Assert.True(WaitFor(() => Server.Мероприятия.Any(м => м.Название == "Щелкунчик, утренник")));
        Assert.Equal(Event("Щелкунчик").Места.Count, Event("Щелкунчик, утренник").Места.Count);
        Assert.False(Event("Щелкунчик, утренник").Шаблон);
        // Создать шаблон opens the same dialog for a hall template, stored with Шаблон set.
        Screen.Click("Создать шаблон");
        Assert.Contains("window CreateEvent \"Создание шаблона зала\"", Screen.Show());
        Screen.Type("textBoxName", "Зал для балета");
        Screen.Click("OKButton");
        Assert.True(WaitFor(() => Server.Мероприятия.Any(м => м.Название == "Зал для балета" && м.Шаблон)));
        // Copying an entry of the template list yields another template.
        OpenList("Шаблоны залов", "Зал для балета");
        Screen.Click("Копировать");
        Screen.Type("textBoxName", "Зал для оперы");
        Screen.Click("OKButton");
        Assert.True(WaitFor(() => Server.Мероприятия.Any(м => м.Название == "Зал для оперы" && м.Шаблон)));
    }

    [Fact]
    public void EventFlagsAreSavedOnTheServer()
    {
        // The ёлка event starts inactive, since two clicks on its flag end with Активное false, so
        // the list must include inactive events to find it.
        OpenList("Мероприятия", "ёлка", activeOnly: false);
        var ёлка = Event("Новогодняя ёлка");
        // Each flag is a check box found by its text. One round of clicks turns all four on and a
        // second turns them off, and each click is saved on the server with no separate save.
        string[] flags = ["Мероприятие активно", "Печать разрешена только суперпользователям", "Именные билеты на мероприятие", "Схема зала образца 2026 года"];
        foreach (var flag in flags)
            Screen.Click(flag);
        // The scheme-version flag is stored as a string: ticked gives Schemevers1, unticked gives
        // Schemevers2.
        Assert.True(WaitFor(() => ёлка.Активное && ёлка.ПечатьОграничена && ёлка.Именные && ёлка.ВерсияСхемы == "Schemevers1"));
        foreach (var flag in flags)
            Screen.Click(flag);
        Assert.True(WaitFor(() => !ёлка.Активное && !ёлка.ПечатьОграничена && !ёлка.Именные && ёлка.ВерсияСхемы == "Schemevers2"));
    }

    [Fact]
    public void SalesBarcodesAreUploadedFromAFileForTheNamedPointOfSale()
    {
        OpenList("Мероприятия", "Рок");
        // The path is set before the click so the upload reads this temp file.
        Headless.NextOpenFile = Path.GetTempFileName();
        // Of the three lines, one has a name after a semicolon, one is a bare code and one is
        // empty. The expected message counts 2 loaded and 0 skipped, so the empty line counts as
        // neither.
        File.WriteAllLines(Headless.NextOpenFile, ["4600000000017;Иванов", "4600000000024", ""]);
        Screen.Click("Загрузить ШК продаж");
        // The prompt's text is stored against each uploaded code; it is checked for the bare code.
        Screen.Type("editableTextBlock", "Партнёр");
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => Shows("\"Загружено штрихкодов: 2, пропущено (уже есть): 0\"")));
        Assert.Equal("Партнёр", Event("Рок-фестиваль").ВнешниеШтрихкоды["4600000000024"]);
    }

    [Fact]
    public void ExportsAndGatewayRefreshOpenTheServersFiles()
    {
        OpenList("Мероприятия", "Рок");
        var id = Event("Рок-фестиваль").Id;
        var opened = Opened(4, () =>
        {
            foreach (var button in new[] { "XML", "CSV", "CSV (Зал Аврора)", "Обновить схему в шлюзе" })
                Screen.Click(button);
        });
        // Sorting the file names makes the check independent of the order in which addresses were
        // logged; each name carries the event's Id.
        Assert.Equal([$"gateway-{id}.json", $"sales-{id}.csv", $"sales-{id}.xml", $"sales-hall-{id}.csv"], opened.Select(Path.GetFileName).Order(StringComparer.Ordinal));
        Assert.True(Event("Рок-фестиваль").ВШлюзе);
        // Fetches the sales CSV from its logged address and checks that it contains these leading
        // column names.
        Assert.Contains("ШтрихКод;Мероприятие;", new System.Net.Http.HttpClient().GetStringAsync(opened.Single(u => u.EndsWith($"/sales-{id}.csv"))).Result);
    }

    /// <summary>
    /// Opens a template's plan editor from the template list and returns the server's record of it,
    /// which assertions read after each save.
    /// </summary>
    static server::ServiceCore.Мероприятие OpenEditor(string template)
    {
        OpenList("Шаблоны залов", template);
        Screen.Click("Редактировать");
        Assert.True(WaitFor(() => Data.Instance.Мероприятие?.Название == template && !Data.Instance.IsLoading));
        return Event(template);
    }

    /// <summary>
    /// Chooses a combo item by its shown text; the index is found on the app's thread with
    /// ToString, and FindIndex gives -1 when no item matches.
    /// </summary>
    static void Pick(string combo, string item) =>
        Screen.Pick(combo, Headless.Run(() => Screen.Find<ComboBox>(combo).Items.Cast<object>().ToList().FindIndex(i => i.ToString() == item)));

    /// <summary>
    /// The app's seats are separate objects of another type, so the server seat is matched by Id
    /// and the app seat's ToString is the mouse target.
    /// </summary>
    static void Select(server::ServiceCore.Место seat) => Screen.Mouse(Headless.Run(() => Data.Instance.Мероприятие.Места.First(м => м.Id == seat.Id).ToString()));

    static void Save()
    {
        // Save waits for the loaded event to differ from this object, so later reads see the plan
        // reloaded after saving.
        var before = Headless.Run(() => Data.Instance.Мероприятие);
        Screen.Click("saveButton");
        Assert.True(WaitFor(() => TopWindow == "MessageWindow" && Shows("\"Изменения сохранены.\"")));
        Screen.Click("ОК");
        Assert.True(WaitFor(() => !Data.Instance.IsLoading && Data.Instance.Мероприятие != before));
    }

    [Fact]
    public void EditorMovesRenamesPricesAndDeletesSeats()
    {
        var hall = OpenEditor("Шаблон: Большой зал");
        // Takes three seats that have no nested seats and a nonzero price; the X values of the
        // first two are kept for position checks.
        var seats = hall.Места.Where(м => м.Подмест == 0 && м.Цена > 0).Take(3).ToArray();
        var (x, x1) = (seats[0].X, seats[1].X);
        Select(seats[0]);
        // Seat 0 is renamed 1А, given 2 nested seats and moved right by the arrow key, so after
        // saving it reads (1А, 2, x + 1).
        Screen.Click("Переименовать выбранное место");
        Screen.Type("textBoxName", "1А");
        Screen.Click("OKButton");
        Screen.Click("Вложенные места");
        Screen.Type("textBoxName", "2");
        Screen.Click("OKButton");
        Screen.Key("canvas", "Right");
        // Clearing the selection makes the next price edit reach only seat 1.
        Screen.Click("Очистить выбор мест");
        Select(seats[1]);
        Screen.Click("Редактир. выбранные места");
        Screen.Type("textBoxPrice", "777");
        Screen.Click("OKButton");
        // Seat 2 is edited (active box clicked, price 100) and then deleted, so only its removal
        // shows after saving.
        Select(seats[2]);
        Screen.Click("Редактир. выбранные места");
        Screen.Click("checkBoxIsActive");
        Screen.Type("textBoxPrice", "100");
        Screen.Click("OKButton");
        Select(seats[2]);
        Screen.Click("Удалить выбранные");
        Save();
        Assert.Equal(("1А", 2, x + 1), (seats[0].Номер, seats[0].Подмест, seats[0].X));
        Assert.Equal(777, seats[1].Цена);
        Assert.DoesNotContain(seats[2], hall.Места);
        // Choosing the 777 price and Выбрать места selects seat 1 again; it gets 3 nested seats
        // and its X stays as before.
        Pick("priceSelector", "777,0");
        Screen.Click("Выбрать места");
        Screen.Click("Вложенные места");
        Screen.Type("textBoxName", "3");
        Screen.Click("OKButton");
        Save();
        Assert.Equal((777, x1, 3), (seats[1].Цена, seats[1].X, seats[1].Подмест));
    }

    [Fact]
    public void EditorAddsASectionWithRowsAndSeatsAndDeletesARow()
    {
        var hall = OpenEditor("Шаблон: Большой зал");
        // Adds a two-row section and renames it Амфитеатр. Its row at selector index 1 gets one
        // seat by clicking the canvas and then the added seat; the final check finds that seat
        // under Ряд 1.
        Screen.Click("Добавить секцию");
        Screen.Type("sectionNameBox", "Бельэтаж");
        Screen.Type("textBoxNumberOfRows", "2");
        Screen.Click("OKButton");
        Pick("sectionSelector", "Бельэтаж");
        Screen.Click("Редактировать секцию");
        Screen.Type("sectionNameBox", "Амфитеатр");
        Screen.Click("OKButton");
        Screen.Pick("rowSelector", 1);
        Screen.Click("Разместить места на схеме");
        Screen.Click("Разместить");
        Screen.Mouse("canvas");
        Screen.Mouse(Headless.Run(() => Data.Instance.ДобавленныеМеста.Single().ToString()));
        // Adds a third row of three seats and renames it Галёрка.
        Screen.Click("Добавить ряд");
        Screen.Type("textBoxNumberOfPlaces", "3");
        Screen.Click("OKButton");
        Pick("rowSelector", "Ряд 3");
        Screen.Click("Редактировать ряд");
        Screen.Type("rowNameBox", "Галёрка");
        Screen.Click("OKButton");
        Pick("sectionSelector", "Балкон");
        Pick("rowSelector", "Ряд 1");
        Pick("sectionSelector", "Партер");
        // Right after switching to Партер the delete-row button is disabled; it is used only after
        // Ряд 5 is picked.
        Assert.Contains("deleteRowButton Button \"Удалить ряд\" (disabled)", Screen.Show());
        Pick("rowSelector", "Ряд 5");
        Screen.Click("Удалить ряд");
        Save();
        var амфитеатр = hall.Секции.Single(с => с.Название == "Амфитеатр");
        // Each row's name is paired with its seat count on the server: one placed seat, none in
        // the empty row, three in Галёрка.
        Assert.Equal(["Ряд 1:1", "Ряд 2:0", "Галёрка:3"], амфитеатр.Ряды.Select(р => $"{р.Название}:{hall.Места.Count(м => м.Ряд == р.Id)}"));
        Assert.DoesNotContain(hall.Секции.Single(с => с.Название == "Партер").Ряды, р => р.Название == "Ряд 5");
    }

    [Fact]
    public void EditorAddsAndRemovesCornersAndAddsASeatlessSection()
    {
        var hall = OpenEditor("Шаблон: Большой зал");
        var балкон = hall.Секции.Single(с => с.Название == "Балкон").Id;
        Pick("sectionSelector", "Балкон");
        // Adds a Балкон corner by a canvas click, then a seat-less section Галерея; the price
        // typed as 300,5 must be stored as 300.5.
        Screen.Click("Добавить угол секции");
        Screen.Mouse("canvas");
        Screen.Click("addButton");
        Screen.Type("textBoxName", "Галерея");
        Screen.Type("textBoxPrice", "300,5");
        Screen.Type("textBoxPlaceCount", "40");
        Screen.Click("OKButton");
        Save();
        var corner = hall.Углы.Single();
        // The editor is closed, reopened and saved with no changes; the corner must keep its
        // section, index 1 and position.
        Assert.True(Screen.Close());
        OpenEditor("Шаблон: Большой зал");
        Save();
        Assert.Equal([(балкон, 1, corner.X, corner.Y)], hall.Углы.Select(у => (у.Секция, у.Индекс, у.X, у.Y)));
        Assert.Contains(hall.БезМест, б => (б.Название, б.Мест, б.Цена) == ("Галерея", 40, 300.5m));
        // Picks Галерея in the seat-less section selector by matching names rather than ToString.
        Screen.Pick("sectionSelector#2", Headless.Run(() => Screen.Find<ComboBox>("sectionSelector#2").Items.Cast<СекцияБезМест>().ToList().FindIndex(с => с.Название == "Галерея")));
        Screen.Click("editButton");
        Screen.Click("OKButton");
        // After OK the edit dialog is expected to stay on top.
        Assert.Equal("EditDialog", TopWindow);
        Pick("sectionSelector", "Балкон");
        // Removing all of Балкон's corners asks for confirmation; after saving, none remain on the
        // server.
        Screen.Click("Удалить все углы");
        Screen.Click("ButtonYes");
        Save();
        Assert.Empty(hall.Углы);
    }

    [Fact]
    public void EditorZeroesAllPricesAndUploadsTheBackground()
    {
        var hall = OpenEditor("Шаблон: Арена");
        Pick("priceSelector", "3000,0");
        Screen.Click("Добавить секцию");
        Screen.Type("sectionNameBox", "Ложа");
        Screen.Type("textBoxNumberOfRows", "1");
        Screen.Click("OKButton");
        // Waits for the new section Ложа to appear in the selector text.
        Assert.True(WaitFor(() => Shows("Сектор 3 | Ложа")));
        Pick("sectionSelector", "Сектор 3");
        Assert.True(WaitFor(() => !Data.Instance.IsLoading));
        Screen.Click("Удалить секцию");
        // After Сектор 3 is deleted, the selector is back at Все and lists neither Сектор 3 nor
        // Ложа.
        Assert.Contains("sectionSelector ComboBox #0 of Все | Сектор 1 | Сектор 2", Screen.Show());
        Pick("sectionSelector", "Сектор 1");
        Screen.Click("Добавить угол секции");
        Screen.Mouse("canvas");
        Save();
        Pick("sectionSelector", "Сектор 2");
        Assert.True(WaitFor(() => !Data.Instance.IsLoading));
        Pick("priceSelector", "3500,0");
        Screen.Click("Обнулить все цены");
        Screen.Click("ButtonYes");
        // Zeroing prices is confirmed first, then checked both on the server and in the app's
        // loaded seats.
        Assert.True(WaitFor(() => hall.Места.All(м => м.Цена == 0)));
        Assert.All(Headless.Run(() => Data.Instance.Мероприятие.Места), м => Assert.Equal(0, м.Цена));
        Save();
        // The corner added to Сектор 1 is still the hall's only stored corner after prices are
        // zeroed and saved.
        Assert.Single(hall.Углы);
        // These bytes go to the next open-file dialog, and the hall's Фон must hold them
        // unchanged.
        var png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");
        File.WriteAllBytes(Headless.NextOpenFile = Path.GetTempFileName(), png);
        Screen.Click("Загрузить фон");
        Assert.True(WaitFor(() => hall.Фон?.SequenceEqual(png) == true));
    }
}
