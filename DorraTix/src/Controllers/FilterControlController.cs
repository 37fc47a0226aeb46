/*
 * Filters the seating plan of the current event and lets staff edit its sections, rows and places,
 * working entirely on the shared Data.Instance state: the loaded event, the selected section and
 * row, the current order and lists of pending row and section changes. The constructor sets
 * role-based button visibility and wires view and Data.Instance events, then calls
 * InstanceМероприятиеИзменено to fill the section and price selectors. Choosing a section rebuilds
 * the row list; choosing a section, row or price then calls ApplyFilter, which marks non-matching
 * places IsDisabled. For short-format events a section change instead stores the section Id and
 * reloads that section's places from the server. The edit handlers change Мероприятие.Места and
 * the Added/Edited/Deleted lists locally, while zeroing prices and uploading a background image
 * are sent through TicketService.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;
using OpenSilver.Controls;
using DorraTix.Services;

namespace DorraTix.Controllers
{
    /// <summary>
    /// Выбор мест для переноса в корзину: фильтр и показ результатов
    /// </summary>
    public partial class FilterControlController
    {
        #region construction

        /// <summary>
        /// Needs the view's selectors and buttons to exist, since every one is read and subscribed
        /// here; the order is visibility first, then subscriptions, then the initial fill.
        /// </summary>
        public FilterControlController(IFilterControl view)
        {
            _view = view;

            // Only the roles Кассир, Администратор and Директор get the editing buttons; every
            // other role sees them collapsed and gets the ordering caption instead.
            if (Data.Instance.РольПользователя == РольПользователя.Кассир || Data.Instance.РольПользователя == РольПользователя.Администратор || Data.Instance.РольПользователя == РольПользователя.Директор)
            {
                _view.EditSelectedButton.Visibility = Visibility.Visible;
                _view.ClearPlacesButton.Visibility = Visibility.Visible;
                _view.ClearSelectionButton.Visibility = Visibility.Visible;
                _view.LoadBackgroundButton.Visibility = Visibility.Visible;
                _view.AddRowButton.Visibility = Visibility.Visible;
                _view.DeleteRowButton.Visibility = Visibility.Visible;
                _view.EditRowButton.Visibility = Visibility.Visible;
                _view.AddRowPlacesButton.Visibility = Visibility.Visible;
                _view.AddSectionButton.Visibility = Visibility.Visible;
                _view.DeleteSectionButton.Visibility = Visibility.Visible;
                _view.EditSectionButton.Visibility = Visibility.Visible;
                _view.EditSectionCornersButton.Visibility = Visibility.Visible;
                _view.RemoveSectionCornersButton.Visibility = Visibility.Visible;
                _view.AddSelectedButton.Content = "Выбрать места";
            }
            else
            {
                _view.EditSelectedButton.Visibility = Visibility.Collapsed;
                _view.ClearPlacesButton.Visibility = Visibility.Collapsed;
                _view.AddRowButton.Visibility = Visibility.Collapsed;
                _view.LoadBackgroundButton.Visibility = Visibility.Collapsed;
                _view.ClearSelectionButton.Visibility = Visibility.Collapsed;
                _view.DeleteRowButton.Visibility = Visibility.Collapsed;
                _view.EditRowButton.Visibility = Visibility.Collapsed;
                _view.AddRowPlacesButton.Visibility = Visibility.Collapsed;
                _view.AddSectionButton.Visibility = Visibility.Collapsed;
                _view.DeleteSectionButton.Visibility = Visibility.Collapsed;
                _view.EditSectionButton.Visibility = Visibility.Collapsed;
                _view.EditSectionCornersButton.Visibility = Visibility.Collapsed;
                _view.RemoveSectionCornersButton.Visibility = Visibility.Collapsed;
                _view.AddSelectedButton.Content = "Заказать выбранные";
            }

            // Changes to the event, its places or the current section raised on Data.Instance
            // reach this controller only through these three subscriptions.
            Data.Instance.МестаМероприятияИзменены += InstanceМестаМероприятияИзменены;
            Data.Instance.МероприятиеИзменено += InstanceМероприятиеИзменено;
            Data.Instance.СекцияИзменена += InstanceСекцияИзменена;
            _view.SectionSelector.SelectionChanged += SectionSelectorSelectionChanged;
            _view.RowSelector.SelectionChanged += RowSelectorSelectionChanged;
            _view.PriceSelector.SelectionChanged += PriceSelectorSelectionChanged;
            _view.AddSelectedButton.Click += AddSelectedButtonClick;
            _view.EditSelectedButton.Click += EditSelectedButtonClick;
            _view.FullSchemeButton.Click += FullSchemaButtonClick;
            _view.ClearPlacesButton.Click += ClearPlacesButtonClick;
            _view.LoadBackgroundButton.Click += LoadBackgroundButtonClick;

            _view.AddRowButton.Click += AddRowButtonClick;
            _view.DeleteRowButton.Click += DeleteRowButtonClick;
            _view.EditRowButton.Click += EditRowButtonClick;
            _view.AddRowPlacesButton.Click += AddRowPlacesButtonClick;
            _view.ClearSelectionButton.Click += ClearSelectionButtonClick;
            _view.AddSectionButton.Click += AddSectionButtonClick;
            _view.DeleteSectionButton.Click += DeleteSectionButtonClick;
            _view.EditSectionButton.Click += EditSectionButtonClick;
            _view.EditSectionCornersButton.Click += EditSectionCornersButtonClick;
            _view.RemoveSectionCornersButton.Click += RemoveSectionCornersButtonClick;

            // Row and section editing stays disabled until a concrete section or row is chosen;
            // SectionSelectorSelectionChanged and RowSelectorSelectionChanged switch these back
            // on.
            _view.AddRowButton.IsEnabled = false;
            _view.DeleteRowButton.IsEnabled = false;
            _view.EditRowButton.IsEnabled = false;
            _view.AddRowPlacesButton.IsEnabled = false;
            _view.DeleteSectionButton.IsEnabled = false;
            _view.EditSectionButton.IsEnabled = false;
            _view.EditSectionCornersButton.IsEnabled = false;
            _view.RemoveSectionCornersButton.IsEnabled = false;
            // Runs the same fill as an event change, so a controller created for an already loaded
            // event starts with populated selectors.
            InstanceМероприятиеИзменено();
            
            // The six change lists are replaced with empty ones, so every new controller starts
            // with no pending row or section changes.
            Data.Instance.AddedRows = new List<Ряд>();
            Data.Instance.DeletedRows = new List<Ряд>();
            Data.Instance.EditedRows = new List<Ряд>();
            Data.Instance.AddedSections = new List<Секция>();
            Data.Instance.DeletedSections = new List<Секция>();
            Data.Instance.EditedSections = new List<Секция>();
        }

        #endregion

        #region event handlers

        /// <summary>
        /// After confirmation the selected row is moved to DeletedRows and dropped from the other
        /// two lists, so a row sits in only one change list; its places are removed from the event
        /// and the selector falls back to index 0, the Ряд.Все entry inserted when the row list is
        /// built.
        /// </summary>
        private void DeleteRowButtonClick(object sender, RoutedEventArgs e)
        {
            if(MessageBox.Show("Вы уверены, что хотите удалить ряд вместе со всеми местами?", "Удаление ряда", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                // Attaches the section to the row before it is recorded as deleted, so the
                // deletion record carries its section.
                Data.Instance.ВыбранныйРяд.Section = Data.Instance.ВыбраннаяСекция;
                Data.Instance.DeletedRows.Add(Data.Instance.ВыбранныйРяд);
                Data.Instance.AddedRows.Remove(Data.Instance.ВыбранныйРяд);
                Data.Instance.EditedRows.Remove(Data.Instance.ВыбранныйРяд);
                Data.Instance.ВыбраннаяСекция.Ряды.Remove(Data.Instance.ВыбранныйРяд);
                Data.Instance.Мероприятие.Места.RemoveAll(x => x.Ряд == Data.Instance.ВыбранныйРяд);
                Data.Instance.UpdatePlaces();
                ((ObservableCollection<Ряд>)_view.RowSelector.ItemsSource).Remove(Data.Instance.ВыбранныйРяд);
                _view.RowSelector.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Deletes the selected section with all its rows and places, but only after confirmation
        /// and only when every place in it is still ДоступноДляПродажи.
        /// </summary>
        private void DeleteSectionButtonClick(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Вы уверены, что хотите удалить секцию вместе со всеми рядами и местами?", "Удаление секции", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                // Проверяем, есть ли заказанные места в секции
                if (Data.Instance.Мероприятие.Места.Any(x => x.Секция == Data.Instance.ВыбраннаяСекция && x.State != СостояниеМеста.ДоступноДляПродажи))
                {
                    MessageBox.Show("Удаление невозможно: в секции есть заказанные места.");
                    return;
                }
                
                // Same single-list rule as for rows: the section is recorded as deleted and
                // dropped from the added and edited lists.
                Data.Instance.DeletedSections.Add(Data.Instance.ВыбраннаяСекция);
                Data.Instance.AddedSections.Remove(Data.Instance.ВыбраннаяСекция);
                Data.Instance.EditedSections.Remove(Data.Instance.ВыбраннаяСекция);

                // Each row of the section is recorded as deleted and its places are removed, so
                // the rows reach DeletedRows even though the section's own Ряды list is left as
                // is.
                foreach (var row in Data.Instance.ВыбраннаяСекция.Ряды)
                {
                    Data.Instance.Мероприятие.Места.RemoveAll(x => x.Ряд == row);
                    Data.Instance.AddedRows.Remove(row);
                    Data.Instance.EditedRows.Remove(row);
                    Data.Instance.DeletedRows.Add(row);
                }

                Data.Instance.UpdatePlaces();
                ((ObservableCollection<Секция>)_view.SectionSelector.ItemsSource).Remove(Data.Instance.ВыбраннаяСекция);
                Data.Instance.EditedSections.Remove(Data.Instance.ВыбраннаяСекция);
                Data.Instance.AddedSections.Remove(Data.Instance.ВыбраннаяСекция);
                // Index 0 is Секция.Все, which every section list holds first.
                _view.SectionSelector.SelectedIndex = 0;
            }
        }
        
        /// <summary>
        /// Creates a new section from the dialog when it closes with a result other than false; the
        /// dialog's row count and prefix produce the rows, e.g. prefix "Ряд" and count 3 give rows
        /// "Ряд 1", "Ряд 2" and "Ряд 3", which ПолучитьНомерРяда later parses as 1 to 3.
        /// </summary>
        private void AddSectionButtonClick(object sender, RoutedEventArgs routedEventArgs)
        {
            var dialog = new UI.SectionEditDialog() { sectionNameBox = { Text = "" }, SectionID = -1 };
            dialog.Closed += (o, args) =>
                {
                    if (dialog.DialogResult == false) return;
                    var addedRows = new List<Ряд>();
                    var rowsCount = int.Parse(dialog.textBoxNumberOfRows.Text);
                    for (var i = 0; i < rowsCount; i++)
                    {
                        addedRows.Add(new Ряд
                        {
                            Id = 0,
                            КоличествоМест = 0,
                            Номер = dialog.textBoxRowPrefix.Text + " " + (i + 1)
                        });
                    }

                    // A new section has Id -1, centre (0,0) and an empty price list; its rows keep
                    // Id 0 and no places until rows are filled.
                    var addedSection = new Секция
                    {
                        CenterX = 0,
                        CenterY = 0,
                        Id = -1,
                        IsEnabled = true,
                        Название = dialog.sectionNameBox.Text,
                        Ряды = addedRows,
                        СписокЦен = Array.Empty<decimal>()
                    };
                    // Only the section goes into AddedSections; its rows travel inside its Ряды
                    // list and are not added to AddedRows.
                    Data.Instance.AddedSections.Add(addedSection);
                    var sectionSelectedIndexold = _view.SectionSelector.SelectedIndex;

                    // ручное добавление секции в список отображаемых
                    var itemsOld = (ObservableCollection<Секция>)_view.SectionSelector.ItemsSource;
                    itemsOld.Add(addedSection);
                    // Setting ItemsSource to null and back makes the ComboBox rebuild its items,
                    // which clears the selection, so the previous index is restored afterwards.
                    _view.SectionSelector.ItemsSource = null;
                    _view.SectionSelector.ItemsSource = itemsOld;

                    _view.SectionSelector.SelectedIndex = sectionSelectedIndexold;
                };
            dialog.Show();
        }
        
        /// <summary>
        /// Only raises the view's AddCornerActive flag; no section or place data changes here.
        /// </summary>
        private void EditSectionCornersButtonClick(object sender, RoutedEventArgs routedEventArgs)
        {
            _view.AddCornerActive = true;
        }
        
        private void RemoveSectionCornersButtonClick(object sender, RoutedEventArgs routedEventArgs)
        {
            // After confirmation removes every corner point whose section Id equals the selected
            // section's Id, then raises FireCornersChangeEvent so listeners redraw.
            DI.Get<IUiQuestionService>().Question("Удалить все углы выбранной секции?", () =>
            {
                Data.Instance.Мероприятие.Места.RemoveAll(x => x.IsCornerPoint && x.Секция.Id == Data.Instance.ВыбраннаяСекция.Id);
                Data.Instance.FireCornersChangeEvent();
            });
        }

        /// <summary>
        /// Only the section name can change here: the row count and prefix boxes are disabled, and
        /// the rename is written straight onto the selected section object.
        /// </summary>
        private void EditSectionButtonClick(object sender, RoutedEventArgs routedEventArgs)
        {
            var selectedSection = Data.Instance.ВыбраннаяСекция;
            var dialog = new UI.SectionEditDialog() {sectionNameBox = { Text = Data.Instance.ВыбраннаяСекция.Название }};
            dialog.textBoxNumberOfRows.IsEnabled = false;
            dialog.textBoxRowPrefix.IsEnabled = false;
            dialog.SectionID = -1;
            dialog.Closed += (o, args) =>
                {
                    if (dialog.DialogResult == false) return;
                    var sectionSelectedIndexOld = _view.SectionSelector.SelectedIndex;

                    // сохранение изменений
                    selectedSection.Название = dialog.sectionNameBox.Text;
                    // Remove-then-add keeps at most one entry per section; sections with Id 0 or
                    // below, such as new ones created with Id -1, are not listed because the
                    // renamed object is already the one held in AddedSections.
                    Data.Instance.EditedSections.Remove(selectedSection);
                    if (selectedSection.Id > 0)
                        Data.Instance.EditedSections.Add(selectedSection);

                    // запись в список отображаемых
                    var itemsOld = _view.SectionSelector.ItemsSource;
                    // Resetting ItemsSource forces the ComboBox to show the new name, and the old
                    // index is put back because the reset clears it.
                    _view.SectionSelector.ItemsSource = null;
                    _view.SectionSelector.ItemsSource = itemsOld;

                    _view.SectionSelector.SelectedIndex = sectionSelectedIndexOld;
                };
            dialog.Show();
        }

        /// <summary>
        /// Proposes a name for the new row from the existing ones: each name is split on spaces,
        /// the second word parsed as a number, and the largest number plus one kept with that
        /// name's first word, e.g. rows "Ряд 3" and "Ряд 7" give "Ряд 8".
        /// </summary>
        private void AddRowButtonClick(object sender, RoutedEventArgs routedEventArgs)
        {
            string Номер = "Ряд";
            int count = 1;
            // подбираем имя и порядковый номер ряда
            foreach (var ряд in Data.Instance.ВыбраннаяСекция.Ряды)
            {
                // Names without a second word or with a non-numeric one are skipped by the empty
                // catch, so a section with no parsable rows proposes "Ряд 1".
                try
                {
                    var arr = ряд.Номер.Split(' ');
                    var num = int.Parse(arr[1]);
                    if (num + 1 > count)
                    {
                        count = num + 1;
                        Номер = arr[0];
                    }
                }
                catch { }
            }

            var dialog = new UI.RowEditDialog() { rowNameBox = { Text = Номер + " " + count }, RowID = -1 };
            dialog.Closed += (o, args) =>
                {
                    if (dialog.DialogResult == false) return;
                    var addedRow = new Ряд
                    {
                        Id = 0,
                        КоличествоМест = int.Parse(dialog.textBoxNumberOfPlaces.Text),
                        Номер = dialog.rowNameBox.Text,
                        Section = Data.Instance.ВыбраннаяСекция
                    };

                    // Rows added to a section that is itself new are not listed in AddedRows,
                    // because they are carried in that section's Ряды.
                    if (!Data.Instance.AddedSections.Contains(Data.Instance.ВыбраннаяСекция))
                        Data.Instance.AddedRows.Add(addedRow);
                    ObservableCollection<Ряд> items = (ObservableCollection<Ряд>)_view.RowSelector.ItemsSource;
                    Data.Instance.ВыбраннаяСекция.Ряды.Add(addedRow);
                    items.Add(addedRow);

                    // Default places are laid out in a straight line: x starts at 10 and grows by
                    // 14 before each place, y stays 10, so three places land at (24,10), (38,10)
                    // and (52,10).
                    double cur_x = 10;
                    double cur_y = 10;
                    double step_x = 14;
                    double step_y = 0;

                    // Добавляем места в ряд по умолчанию
                    for (int i = 0; i < addedRow.КоличествоМест; i++)
                    {
                        cur_x = cur_x + step_x;
                        cur_y = cur_y + step_y;
                        var place = new Место()
                        {
                            Номер = (i + 1).ToString(),
                            Ряд = addedRow,
                            Id = -1,
                            IsDisabled = false,
                            Цена = 0,
                            Секция = Data.Instance.ВыбраннаяСекция,
                            Состояние = СостояниеМеста.ДоступноДляПродажи,
                            Center = new Point(cur_x, cur_y)
                        };
                        // Each place has Id -1 and price 0 and goes both into the event's places
                        // and into ДобавленныеМеста; UpdatePlaces runs once after the loop.
                        Data.Instance.Мероприятие.Места.Add(place);
                        Data.Instance.ДобавленныеМеста.Add(place);
                    }
                    Data.Instance.UpdatePlaces();
                };
            dialog.Show();
        }

        /// <summary>
        /// Empties the order and copies each place's State back into Состояние, undoing the
        /// selection marks set while choosing places.
        /// </summary>
        private void ClearSelectionButtonClick(object sender, RoutedEventArgs routedEventArgs)
        {
            Data.Instance.Заказ.Очистить();
            foreach (var place in Data.Instance.Мероприятие.Места)
            {
                place.Состояние = place.State;
            }
        }

        /// <summary>
        /// Builds a preview of places for the selected row from the dialog values without adding
        /// them to the event; the result is only assigned to Data.Instance.PreviewPlaces.
        /// </summary>
        private void AddRowPlacesButtonClick(object sender, RoutedEventArgs routedEventArgs)
        {
            var dialog = new UI.AddRowPlacesDialog();
            dialog.Closed += (o, args) =>
            {
                if (dialog.DialogResult == false) return;
                var first_place = Convert.ToInt32(dialog.firstPlace.Value);
                var places_count = Convert.ToInt32(dialog.placesCount.Value);
                var xinter = Convert.ToInt32(dialog.xInterval.Value);
                var yinter = Convert.ToInt32(dialog.yInterval.Value);
                var price = Convert.ToInt32(dialog.pricePlace.Value);
                var places = new List<Место>();
                double x = 0;
                double y = 0;
                // Numbers run from the first place upward and positions start at (0,0), stepping
                // by the intervals, e.g. first place 5, count 3, x interval 20 and y interval 0
                // give "5", "6", "7" at x 0, 20 and 40.
                for (int i = 0; i < places_count; i++)
                {
                    var place = new Место
                    {
                        Номер = (first_place + i).ToString(),
                        Ряд = Data.Instance.ВыбранныйРяд,
                        Id = -1,
                        IsDisabled = false,
                        Цена = (decimal)price,
                        Секция = Data.Instance.ВыбраннаяСекция,
                        Состояние = СостояниеМеста.ДоступноДляПродажи,
                        Center = new Point(x, y)
                    };
                    places.Add(place);
                    x += xinter;
                    y += yinter;
                };
                Data.Instance.PreviewPlaces = places;
            };
            dialog.Show();
        }

        /// <summary>
        /// Changes the selected row's name and place count from the dialog; the place count is only
        /// stored on the row, and no places are added or removed here.
        /// </summary>
        private void EditRowButtonClick(object sender, RoutedEventArgs routedEventArgs)
        {
            var selectedRow = Data.Instance.ВыбранныйРяд;
            var dialog = new UI.RowEditDialog() { rowNameBox = { Text = selectedRow.Номер }, textBoxNumberOfPlaces = { Text = selectedRow.КоличествоМест.ToString() }, RowID = selectedRow.Id };
            dialog.Closed += (o, args) =>
                {
                    if (dialog.DialogResult == false) return;
                    var rowSelectedIndexold = _view.RowSelector.SelectedIndex;

                    // установка новых значений ряда
                    selectedRow.Номер = dialog.rowNameBox.Text;
                    selectedRow.Section = Data.Instance.ВыбраннаяСекция;
                    selectedRow.КоличествоМест = Int32.Parse(dialog.textBoxNumberOfPlaces.Text);

                    // Same rule as for sections: at most one entry per row, and only rows with a
                    // positive Id are listed, which leaves out new rows created with Id 0.
                    Data.Instance.EditedRows.Remove(selectedRow);
                    selectedRow.Section = Data.Instance.ВыбраннаяСекция;
                    if (selectedRow.Id > 0)
                        Data.Instance.EditedRows.Add(selectedRow);

                    // обновление списка всех отображаемых рядов
                    var itemsOld = _view.RowSelector.ItemsSource;
                    // Resetting ItemsSource makes the ComboBox show the changed name; the previous
                    // index is restored because the reset clears it.
                    _view.RowSelector.ItemsSource = null;
                    _view.RowSelector.ItemsSource = itemsOld;

                    _view.RowSelector.SelectedIndex = rowSelectedIndexold;
                };
            dialog.Show();
        }

        /// <summary>
        /// After confirmation sets every local place price to zero and asks the server to do the
        /// same for the selected event; the IsSaving callbacks bracket the call, and errors go to
        /// DetailedError.
        /// </summary>
        private static void ClearPlacesButtonClick(IButtonBase obj) =>
            DI.Get<IUiQuestionService>()
                .Question("Установить стоимость всех мест в 0?",
                    () =>
                    {
                        if (Data.Instance.Мероприятие.Места == null) return;

                        // The server zeroes every place of the event, so every place is zeroed
                        // here too, whatever the filter shows.
                        foreach (var place in Data.Instance.Мероприятие.Места)
                            place.Цена = decimal.Zero;
                        DI.Get<TicketService>().ОчиститьСтоимостьМест(Data.Instance.Ключ, Data.Instance.ВыбранноеМероприятие.Id, () => { },
                            DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsSaving = true, () => Data.Instance.IsSaving = false);
                    });

        /// <summary>
        /// Lets the user pick a JPEG, shows it as the hall background and sends the same bytes to
        /// the server as Base64 for the selected event.
        /// </summary>
        private async void LoadBackgroundButtonClick(IButtonBase obj)
        {
            var fileDialog = new OpenFileDialog {Filter = @"Изображения JPEG|*.jpg"};
            var res = await fileDialog.ShowDialogAsync();
            if (res != true)
                return;

            // The file is read into memory once so one byte array feeds both the local bitmap and
            // the upload; the stream is disposed when the method ends.
            var bytes = File.ReadAllBytes(fileDialog.File.FullName);
            using var stream = new MemoryStream(bytes);

            var bitmap = new BitmapImage();
            bitmap.SetSource(stream);
            Data.Instance.Мероприятие.Зал.BackgroundImage = bitmap;
            DI.Get<TicketService>().ChangeBackground(Data.Instance.Ключ, Data.Instance.ВыбранноеМероприятие.Id, Convert.ToBase64String(bytes), () => { },
                DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsSaving = true, () => Data.Instance.IsSaving = false);
        }

        /// <summary>
        /// In short-format events selects the first listed section whose Id is 0; for other events
        /// it does nothing beyond resetting the flag.
        /// </summary>
        private void FullSchemaButtonClick(IButtonBase button)
        {
            _игнорироватьСменуСекции = false;
            if (!Data.Instance.Мероприятие.КороткийФормат)
                return;

            foreach (var item in _view.SectionSelector.ItemsSource)
            {
                var секция = item as Секция;
                if (секция.Id == 0)
                {
                    _view.SectionSelector.SelectedItem = секция;
                    return;
                }
            }
        }

        /// <summary>
        /// Adds places to the order according to the user's role.
        /// </summary>
        private void AddSelectedButtonClick(IButtonBase button)
        {
            foreach (var place in Data.Instance.Мероприятие.Места)
            {
                // Staff pick every free place passing the section, row and price checks, whatever
                // its price. An Id of 0 and a price of 0 mean no restriction.
                if (Data.Instance.РольПользователя == РольПользователя.Кассир || Data.Instance.РольПользователя == РольПользователя.Администратор || Data.Instance.РольПользователя == РольПользователя.Директор)
                {
                    var пройденаПроверкаСекции = place.Секция.Id == Data.Instance.ВыбраннаяСекция.Id ||
                                                 Data.Instance.ВыбраннаяСекция.Id == 0;
                    var пройденаПроверкаРяда = Data.Instance.ВыбранныйРяд == null || Data.Instance.ВыбранныйРяд.Id == 0 || place.Ряд.Id == Data.Instance.ВыбранныйРяд.Id;
                    var пройденаПроверкаЦены = _фильтр.Цена == 0 || place.Цена == _фильтр.Цена;
                    if (пройденаПроверкаСекции && пройденаПроверкаРяда && пройденаПроверкаЦены && place.Состояние == СостояниеМеста.ДоступноДляПродажи)
                        Data.Instance.Заказ.Добавить(new ЗаказСМестом(place));
                }
                else
                {
                    // Other roles ignore the section, row and price selectors here and rely on
                    // IsDisabled set by ApplyFilter, adding every enabled, priced above zero and
                    // available place of the event.
                    if(!place.IsDisabled && place.Цена > 0 && place.Состояние == СостояниеМеста.ДоступноДляПродажи)
                        Data.Instance.Заказ.Добавить(new ЗаказСМестом(place));
                }
            }
        }

        /// <summary>
        /// Opens the price dialog only when the order holds at least one item.
        /// </summary>
        private static void EditSelectedButtonClick(IButtonBase button)
        {
            if (Data.Instance.Заказ.OrderItems.Count == 0)
                return;

            var dialog = new UI.PriceEditDialog();
            dialog.Show();
        }

        /// <summary>
        /// SelectedItem is null while the price list is being replaced; otherwise the chosen price
        /// becomes the filter, zero meaning any price, and the section is treated as unchanged.
        /// </summary>
        private void PriceSelectorSelectionChanged(ISelector selector)
        {
            if (selector.SelectedItem == null)
                return;

            _фильтр.Цена = (decimal) selector.SelectedItem;
            ApplyFilter(Data.Instance.Мероприятие.Места, _фильтр, false);
        }

        #endregion

        #region private

        /// <summary>
        /// True for a short-format event whose places list exists but is empty while the "all
        /// sections" entry is selected, that is, while only the section list is shown and no
        /// section's places are loaded.
        /// </summary>
        private bool ВСпискеСекцийКороткогоФормата => Data.Instance.Мероприятие.КороткийФормат &&
                                                      Data.Instance.Мероприятие.Места != null &&
                                                      Data.Instance.Мероприятие.Места.Count <= 0 &&
                                                      _view.SectionSelector.SelectedItem == Секция.Все;

        private void SectionSelectorSelectionChanged(object sender, SelectionChangedEventArgs selectionChangedEventArgs)
        {
            _игнорироватьСменуСекции = false;
            if (Data.Instance.Мероприятие == null || Data.Instance.Мероприятие.Места == null)
            {
                return;
            }
            else if (_игнорироватьСменуСекции)
            {
                _игнорироватьСменуСекции = false;
                return;
            }
            // A new section clears the row choice and disables all section and row buttons first;
            // the branches below enable only those that fit the new choice.
            var selectedSection = (sender as ComboBox).SelectedItem as Секция;
            Data.Instance.ВыбраннаяСекция = selectedSection;
            Data.Instance.ВыбранныйРяд = null;
            _фильтр.Секция = selectedSection;
            _view.EditSectionButton.IsEnabled = false;
            _view.EditSectionCornersButton.IsEnabled = false;
            _view.RemoveSectionCornersButton.IsEnabled = false;
            _view.DeleteSectionButton.IsEnabled = false;
            _view.DeleteRowButton.IsEnabled = false;
            _view.EditRowButton.IsEnabled = false;
            _view.AddRowPlacesButton.IsEnabled = false;
            // A null selection occurs while ItemsSource is being replaced; the row list is cleared
            // and no filter is applied.
            if (selectedSection == null)
            {
                _view.RowSelector.ItemsSource = null;
                _view.RowSelector.IsEnabled = false;
                _фильтр.Ряд = null;
                return;
            }            
            else if (selectedSection == Секция.Все)
            {
                _view.FullSchemeButton.Visibility = Visibility.Collapsed;
                _view.RowSelector.ItemsSource = null;
                _view.RowSelector.IsEnabled = false;
                _фильтр.Ряд = null;
                _view.AddRowButton.IsEnabled = false;
            }
            else
            {
                _view.EditSectionButton.IsEnabled = true;
                _view.EditSectionCornersButton.IsEnabled = true;
                _view.RemoveSectionCornersButton.IsEnabled = true;
                _view.DeleteSectionButton.IsEnabled = true;
                if (Data.Instance.Мероприятие.КороткийФормат)
                    _view.FullSchemeButton.Visibility = Visibility.Visible;

                var rows = new ObservableCollection<Ряд>();
                // Rows are sorted by their parsed number, e.g. "Ряд 10" and "Ряд 2" give 2 then
                // 10, and names that fail to parse sort first as 0; rows already in DeletedRows
                // are left out and Ряд.Все is put at index 0.
                foreach (var row in selectedSection.Ряды.OrderBy(x => ПолучитьНомерРяда(x)).ToList())
                    if (!Data.Instance.DeletedRows.Contains(row))
                        rows.Add(row);
                rows.Insert(0, Ряд.Все);

                _view.RowSelector.ItemsSource = rows;
                _view.RowSelector.IsEnabled = true;
                _фильтр.Ряд = Ряд.Все;
                _view.AddRowButton.IsEnabled = true;
            }

            // Passing true lets short-format events reload places for the new section instead of
            // filtering locally.
            ApplyFilter(Data.Instance.Мероприятие.Места, _фильтр, true);
        }

        /// <summary>
        /// Parses the text after the first space as the row number, e.g. "Ряд 12" gives 12; with no
        /// space IndexOf returns -1, so the whole name is parsed, and any parse failure gives 0.
        /// </summary>
        private int ПолучитьНомерРяда(Ряд ряд)
        {
            try
            {
                return int.Parse(ряд.Номер.Substring(ряд.Номер.IndexOf(' ', StringComparison.Ordinal) + 1)); 
            }
            catch
            {
                return 0;
            }
        }

        private void RowSelectorSelectionChanged(object sender, SelectionChangedEventArgs selectionChangedEventArgs)
        {
            // A null item appears while the row list is being replaced, and is ignored.
            var row = (sender as ComboBox).SelectedItem as Ряд;
            if (row == null)
            {
                return;
            }
            _фильтр.Ряд = row;
            Data.Instance.ВыбранныйРяд = _фильтр.Ряд;
            // A row with an empty Номер gets the delete, edit and fill buttons disabled.
            var isRowEmpty = Data.Instance.ВыбранныйРяд.Номер.Length == 0;
            _view.DeleteRowButton.IsEnabled = !isRowEmpty;
            _view.EditRowButton.IsEnabled = !isRowEmpty;
            _view.AddRowPlacesButton.IsEnabled = !isRowEmpty;
            
            ApplyFilter(Data.Instance.Мероприятие.Места, _фильтр, false);
        }

        /// <summary>
        /// Re-enables every given place, so each filtering pass starts from a fully enabled plan;
        /// nothing happens when the event has no places.
        /// </summary>
        private static void ОтобразитьВсеДоступныеМеста(IEnumerable<Место> места)
        {
            var allPlaces = Data.Instance.Мероприятие.Места;

            if (allPlaces == null || allPlaces.Count == 0)
                return;

            foreach (var место in места)
                место.IsDisabled = false;
        }

        /// <summary>
        /// Narrows the places step by step: all enabled, then section by name, then row by number,
        /// then price; e.g. filter section "A", row "Ряд 2", price 500 leaves a place in A, "Ряд 2"
        /// priced 300 disabled by the price step.
        /// </summary>
        private void ApplyFilter(IEnumerable<Место> места, Фильтр фильтр, bool секцияСменилась)
        {
            if (Data.Instance.ВыбранноеМероприятие == null)
                return;

            // For a short-format event a section change is not filtered locally: the section Id is
            // stored on the selected event and its places are requested, unless that Id is already
            // stored.
            if (Data.Instance.Мероприятие.КороткийФормат & секцияСменилась)
            {
                if(Data.Instance.ВыбранноеМероприятие.IdСекции == фильтр.Секция.Id)
                    return;

                Data.Instance.ВыбранноеМероприятие.IdСекции = фильтр.Секция.Id;

                ЗапроситьМестаВТекущейСекции();
                return;
            }

            ОтобразитьВсеДоступныеМеста(места);

            if (фильтр.Секция != Секция.Все)
            {
                try
                {
                    // Sections are matched by Название and rows by Номер, not by Id; any exception
                    // inside stops the narrowing and is swallowed.
                    foreach (var место in места)
                        место.IsDisabled = место.Секция.Название != фильтр.Секция.Название;

                    if (фильтр.Ряд != Ряд.Все)
                    {
                        foreach (var место in места.Where(место => !место.IsDisabled))
                            место.IsDisabled = место.Ряд.Номер != фильтр.Ряд.Номер;
                    }
                }
                catch { }
            }

            // A zero price means no price narrowing; in the short-format section list view the
            // full section list is rebuilt instead.
            if (фильтр.Цена == decimal.Zero)
            {
                if (ВСпискеСекцийКороткогоФормата)
                    ПостроитьСписокСекций();
            }
            else
            {
                var allPlaces = Data.Instance.Мероприятие.Места;

                // Only places still enabled are checked, and each must have exactly the filter
                // price to stay enabled.
                if (allPlaces != null && allPlaces.Count > 0)
                {
                    foreach (var место in места.Where(место => !место.IsDisabled))
                        место.IsDisabled = место.Цена != фильтр.Цена;
                }

                // In the short-format section list view the sections are also reduced to those
                // whose price list contains the chosen price.
                if (ВСпискеСекцийКороткогоФормата)
                    ОтфильтроватьСекцииПоЦене(фильтр.Цена);
            }
        }

        /// <summary>
        /// Reloads only the places of the section whose Id ApplyFilter stored on the selected event.
        /// The hall's corner points are kept with them.
        /// </summary>
        private static void ЗапроситьМестаВТекущейСекции() =>
            DI.Get<TicketService>().ПолучитьМероприятие(Data.Instance.Ключ, Data.Instance.ВыбранноеМероприятие, false,
                мероприятие => Data.Instance.МестаМероприятия = мероприятие.Места.Concat(Data.Instance.Мероприятие.Места.Where(место => место.IsCornerPoint)).ToList(),
                DI.Get<IUiMessagesService>().DetailedError,
                () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

        /// <summary>
        /// Builds a section list holding Секция.Все plus each hall section whose СписокЦен contains
        /// the given price, and selects Секция.Все.
        /// </summary>
        private void ОтфильтроватьСекцииПоЦене(decimal цена)
        {
            ObservableCollection<Секция> секции = new ObservableCollection<Секция> {Секция.Все};
            foreach (var секция in Data.Instance.Мероприятие.Зал.Секции)
                секции.Add(секция);

            var подходящиеСекции = new ObservableCollection<Секция>(секции.Where(секция => секция == Секция.Все || секция.СписокЦен.Contains(цена)));
            _view.SectionSelector.ItemsSource = подходящиеСекции;
            _view.SectionSelector.SelectedItem = Секция.Все;
            _игнорироватьСменуСекции = true;
        }

        /// <summary>
        /// Rebuilds the full section list with Секция.Все first, enables the selector and selects
        /// Секция.Все.
        /// </summary>
        private void ПостроитьСписокСекций()
        {
            var sections = new ObservableCollection<Секция> {Секция.Все};
            foreach (var секция in Data.Instance.Мероприятие.Зал.Секции)
                sections.Add(секция);

            _view.SectionSelector.IsEnabled = true;
            _view.SectionSelector.ItemsSource = sections;
            _view.SectionSelector.SelectedItem = Секция.Все;
        }

        /// <summary>
        /// Fills the price selector from the distinct prices of loaded places, adding zero when no
        /// place has it, sorted ascending, e.g. prices 300, 500, 300 give 0, 300, 500; zero is
        /// selected, meaning no price filter.
        /// </summary>
        private void ЗаполнитьФильтрЦенПоМестам()
        {
            var prices = new List<decimal>();
            prices.AddRange(Data.Instance.Мероприятие.Места.Select(место => место.Цена).Distinct());
            if (prices.All(price => price != decimal.Zero))
                prices.Add(decimal.Zero);
            _view.PriceSelector.ItemsSource = prices.OrderBy(цена => цена).ToArray();
            _view.PriceSelector.IsEnabled = true;
            _view.PriceSelector.SelectedItem = decimal.Zero;
        }

        /// <summary>
        /// Used when no places are loaded: prices come from the event's own price list with zero
        /// appended last and unsorted, then zero and Секция.Все are selected.
        /// </summary>
        private void ЗаполнитьФильтрЦенПоСекциям()
        {
            var prices = new List<decimal>();

            prices.AddRange(Data.Instance.Мероприятие.СписокЦен);
            prices.Add(decimal.Zero);

            _view.PriceSelector.ItemsSource = prices;
            _view.PriceSelector.IsEnabled = true;
            _view.PriceSelector.SelectedItem = decimal.Zero;
            _view.SectionSelector.SelectedItem = Секция.Все;
        }

        #endregion

        #region events

        /// <summary>
        /// Refreshes the price list after places change, choosing the section-based list in the
        /// short-format section list view and the place-based list otherwise.
        /// </summary>
        private void InstanceМестаМероприятияИзменены()
        {
            if (Data.Instance.Мероприятие.Места == null)
                return;

            if (ВСпискеСекцийКороткогоФормата)
                ЗаполнитьФильтрЦенПоСекциям();
            else
                ЗаполнитьФильтрЦенПоМестам();

            if (!Data.Instance.Мероприятие.КороткийФормат)
                return;

            // Short-format events also get a rebuilt section list, and the section stored in
            // IdСекции is reselected so the view matches the places just loaded.
            ObservableCollection<Секция> секции = new ObservableCollection<Секция> {Секция.Все};
            foreach (var секция in Data.Instance.Мероприятие.Зал.Секции)
                секции.Add(секция);

            _view.SectionSelector.IsEnabled = true;
            _view.SectionSelector.ItemsSource = секции;

            if (Data.Instance.ВыбранноеМероприятие.IdСекции != 0)
                _view.SectionSelector.SelectedItem = секции.First(секция => секция.Id == Data.Instance.ВыбранноеМероприятие.IdСекции);
        }

        /// <summary>
        /// Selects the first listed section whose Название equals Data.Instance.Секция's name; the
        /// match is by name, not Id.
        /// </summary>
        private void InstanceСекцияИзменена()
        {
            foreach (var item in _view.SectionSelector.ItemsSource)
            {
                var секция = item as Секция;
                if (секция.Название == Data.Instance.Секция.Название)
                {
                    _view.SectionSelector.SelectedItem = секция;
                    break;
                }
            }
        }

        private void InstanceМероприятиеИзменено()
        {
            if (Data.Instance.Мероприятие != null && Data.Instance.Мероприятие.Зал != null)
            {
                // Бухгалтер, Кассир and Директор always see the add button. Other roles get it hidden. For
                // an inactive event, the selectors are disabled and the method returns early,
                // leaving the filter untouched.
                if (Data.Instance.РольПользователя == РольПользователя.Бухгалтер || Data.Instance.РольПользователя == РольПользователя.Кассир || Data.Instance.РольПользователя == РольПользователя.Директор)
                    _view.AddSelectedButton.Visibility = Visibility.Visible;
                else
                {
                    if (!Data.Instance.Мероприятие.Активное)
                    { 
                    _view.PriceSelector.IsEnabled = false;
                    _view.RowSelector.IsEnabled = false;
                    _view.SectionSelector.IsEnabled = false;
                    _view.AddSelectedButton.IsEnabled = false;
                    return;
                    }
                    _view.AddSelectedButton.Visibility = Visibility.Collapsed;
                }

                // Кассир and Директор get the selection caption; other roles see "buy" or "order"
                // depending on NoBookingFromApp.
                if (Data.Instance.РольПользователя == РольПользователя.Кассир || Data.Instance.РольПользователя == РольПользователя.Директор)
                    _view.AddSelectedButton.Content = "Выбрать места";
                else
                    _view.AddSelectedButton.Content = Data.Instance.Мероприятие.NoBookingFromApp ? "Купить выбранные" : "Заказать выбранные";

                // Each loaded event gets a fresh filter, so earlier section, row and price choices
                // are dropped.
                _фильтр = new Фильтр();

                ObservableCollection<Секция> секции = new ObservableCollection<Секция> {Секция.Все};
                foreach (var секция in Data.Instance.Мероприятие.Зал.Секции)
                    секции.Add(секция);

                _view.SectionSelector.IsEnabled = true;
                _view.SectionSelector.ItemsSource = секции;
                // Clearing the selection first makes setting Секция.Все raise SelectionChanged
                // even when it was already selected, so the row list and filter are rebuilt.
                _view.SectionSelector.SelectedItem = null;
                _view.SectionSelector.SelectedItem = Секция.Все;
                
                if (ВСпискеСекцийКороткогоФормата)
                    ЗаполнитьФильтрЦенПоСекциям();
                else
                    ЗаполнитьФильтрЦенПоМестам();
            }
            else
            {
                // Without an event or hall the filter is dropped and all three selectors are
                // emptied and disabled.
                _фильтр = null;
                _view.SectionSelector.ItemsSource = null;
                _view.SectionSelector.IsEnabled = false;
                _view.RowSelector.ItemsSource = null;
                _view.RowSelector.IsEnabled = false;
                _view.PriceSelector.ItemsSource = null;
                _view.PriceSelector.IsEnabled = false;
            }
        }

        #endregion

        #region state

        /// <summary>
        /// The view whose selectors and buttons this controller drives; set once in the
        /// constructor.
        /// </summary>
        private readonly IFilterControl _view;
        /// <summary>
        /// Current section, row and price choice; replaced for each loaded event and null while no
        /// event is loaded.
        /// </summary>
        private Фильтр _фильтр;
        /// <summary>
        /// Flag checked by SectionSelectorSelectionChanged and set by FullSchemaButtonClick and
        /// ОтфильтроватьСекцииПоЦене.
        /// </summary>
        private bool _игнорироватьСменуСекции;

        #endregion
    }
}
