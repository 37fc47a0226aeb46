/*
 * Backs the window that lists events, or hall templates when the flag is set, for the director
 * panel. An ActionListController is given the window and a copy of the events, and it puts the
 * rows back into ActionsList. Clicks on a row find the row's event through its DataContext and
 * call TicketService with the session key. Each call passes ShowError, StartLoading and
 * StopLoading (or a reload) as callbacks. Create, copy and edit go through the CreateEvent window,
 * and the server call is made only once that window is confirmed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using OpenSilver.Controls;
using ServiceReference1;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;
using DorraTix.Controllers;
using static DorraTix.Controllers.ServiceCallbacks;

namespace DorraTix.UI
{
    /// <summary>
    /// The events (or hall templates) management list opened from the director panel.
    /// </summary>
    public partial class ActionList : IActionListControl
    {
        private readonly ActionListController _controller;
        private List<МероприятиеКратко> _actionsList;
        /// <summary>
        /// Set once in the constructor; it picks the window title and decides which CreateEvent
        /// mode the copy and template buttons use.
        /// </summary>
        private readonly bool _шаблоны;

        public ActionList(IEnumerable<МероприятиеКратко> мероприятия, bool шаблоны)
        {
            InitializeComponent();
            DataContext = Data.Instance;
            _шаблоны = шаблоны;
            if (шаблоны)
                Title = "Шаблоны залов";

            // ToList gives the controller its own list, so later changes to the caller's sequence
            // are not seen here.
            _controller = new ActionListController(this, мероприятия.ToList(), шаблоны);

            // The XAML may set IsChecked inside InitializeComponent, before these handlers are
            // attached, so that first Checked event is lost. The check below raises Check once by
            // hand so the controller starts from the checkbox's real state.
            checkBoxOnlyActiveEvents.Checked += (_, _) => Check?.Invoke(checkBoxOnlyActiveEvents.Name);
            checkBoxOnlyActiveEvents.Unchecked += (_, _) => Uncheck?.Invoke(checkBoxOnlyActiveEvents.Name);
            if (checkBoxOnlyActiveEvents.IsChecked == true)
                Check?.Invoke(checkBoxOnlyActiveEvents.Name);
        }

        /// <summary>
        /// A new wrapper is made on each read; it wraps the same itemsControl every time.
        /// </summary>
        public IItemsControl ItemsControl => new ItemsControlWrapper(itemsControl);

        public List<МероприятиеКратко> ActionsList
        {
            get => _actionsList;
            set
            {
                _actionsList = value;
                // The controller hands back the same list after reloading it, so the items are rebuilt from scratch.
                itemsControl.ItemsSource = null;
                itemsControl.ItemsSource = value;
            }
        }

        public event Action<string> Check;
        public event Action<string> Uncheck;

        public ITextBox SearchBox => new TextBoxWrapper(searchBox);

        /// <summary>
        /// Resolved from the DI container on each use, not cached in the window.
        /// </summary>
        private static TicketService Service => DI.Get<TicketService>();

        /// <summary>
        /// The row's buttons and checkboxes inherit the row item as DataContext; a sender without
        /// an МероприятиеКратко there throws InvalidCastException.
        /// </summary>
        private static МероприятиеКратко ActionOf(object sender) => (МероприятиеКратко)((FrameworkElement)sender).DataContext;

        private void CancelButton_Click(object sender, RoutedEventArgs e) => Close();

        /// <summary>
        /// A null event makes ShowEventWindow take the create branch.
        /// </summary>
        private void CreateActionButton_Click(object sender, RoutedEventArgs e) => ShowEventWindow(new CreateEvent(), null);

        /// <summary>In the templates list a copy is a template.</summary>
        private void CopyClick(object sender, RoutedEventArgs e) =>
            ShowEventWindow(new CreateEvent(ActionOf(sender)) { Mode = _шаблоны ? CreateEvent.CreateEventMode.Template : CreateEvent.CreateEventMode.Copy }, ActionOf(sender));

        /// <summary>In the events list makes a hall template of the event; in the templates list makes an event of the template.</summary>
        private void TemplateClick(object sender, RoutedEventArgs e) =>
            ShowEventWindow(new CreateEvent(ActionOf(sender)) { Mode = _шаблоны ? CreateEvent.CreateEventMode.Copy : CreateEvent.CreateEventMode.Template }, ActionOf(sender));

        /// <summary>
        /// Mode is left as the constructor sets it; ShowEventWindow treats a non-null event with
        /// any mode other than Copy or Template as an edit of that event's properties.
        /// </summary>
        private void EditPropertiesClick(object sender, RoutedEventArgs e) => ShowEventWindow(new CreateEvent(ActionOf(sender)), ActionOf(sender));

        /// <summary>Opens the hall editor for the event of the row.</summary>
        private void EditClick(object sender, RoutedEventArgs e)
        {
            // The shared selection is set before the editor opens, so the editor works on this
            // row's event.
            Data.Instance.ВыбранноеМероприятие = ActionOf(sender);
            new EditDialog().Show();
        }

        /// <summary>
        /// When the event window is confirmed, creates, copies (as an event or a template) or edits
        /// the event on the server, then reloads the list.
        /// </summary>
        private void ShowEventWindow(CreateEvent w, МероприятиеКратко action)
        {
            // Subscribed before Show, so the handler is in place when the user closes the window.
            w.Closed += (_, _) =>
            {
                // A cancelled or unconfirmed window sends nothing to the server.
                if (w.DialogResult != true)
                    return;

                // Joins the calendar's day with the picker's time of day. For example, a chosen
                // day at midnight plus 19:30 gives that day at 19:30. Value throws if either
                // control has no value.
                var дата = w.calendar.SelectedDate.Value.Date + w.timePicker.Value.Value.TimeOfDay;
                // The combo indexes start at 0 and the enums at 1. Index 2 becomes value 3, and an
                // empty selection (-1) becomes 0.
                var ценз = (AgeRestriction)(w.comboBoxAge.SelectedIndex + 1);
                var тип = (ActionType)(w.comboBoxType.SelectedIndex + 1);
                // Passed as the finishing callback of all three calls; it hides the loading state
                // and has the controller reload the list, so the new or changed event appears.
                Action end = () =>
                {
                    StopLoading();
                    _controller.Обновить();
                };

                // No event means create. Copy and Template both go to CopyEvent, and the flag
                // tells the server whether the copy is a template. Any other mode edits the
                // existing event by its Id.
                if (action == null)
                    Service.CreateEvent(Data.Instance.Ключ, дата, w.textBoxName.Text, w.textBoxHallName.Text, w.textBoxAddress.Text,
                        w.textBoxImageURL.Text, ценз, тип, ShowError, StartLoading, end);
                else if (w.Mode == CreateEvent.CreateEventMode.Copy || w.Mode == CreateEvent.CreateEventMode.Template)
                    Service.CopyEvent(Data.Instance.Ключ, action.Action, дата, w.textBoxName.Text, w.textBoxHallName.Text, w.textBoxAddress.Text,
                        w.textBoxImageURL.Text, ценз, тип, w.Mode == CreateEvent.CreateEventMode.Template, ShowError, StartLoading, end);
                else
                    Service.EditActionProperties(Data.Instance.Ключ, action.Id, дата, w.textBoxName.Text, w.textBoxHallName.Text,
                        w.textBoxAddress.Text, w.textBoxImageURL.Text, ценз, тип, ShowError, StartLoading, end);
            };
            // Show does not block; everything above runs later, in the Closed handler.
            w.Show();
        }

        /// <summary>
        /// Uploads sales barcodes of the row's event, made by the point of sale the user names: a text
        /// file with one barcode per line (a CSV line gives its first field).
        /// </summary>
        private async void UploadBarcodesClick(object sender, RoutedEventArgs e)
        {
            // The row's event is taken before the await, while sender is still the clicked
            // element.
            var action = ActionOf(sender);
            var ofd = new OpenFileDialog { Filter = "Текстовые файлы|*.txt;*.csv" };
            // A cancelled file dialog ends the upload with nothing sent.
            if (await ofd.ShowDialogAsync() != true)
                return;

            // Each line is split on ';' or ',', and the first field is kept and trimmed; empty
            // results are dropped. For example, "  12345;A;B" gives "12345" and ";x" is skipped.
            // Duplicate codes are kept.
            var коды = File.ReadAllLines(ofd.File.FullName).Select(x => x.Split(';', ',')[0].Trim()).Where(x => x.Length > 0)
                .Select(x => new BarCodeStruct { barCode = x }).ToList();
            // The text typed in the prompt is sent as the point of sale; the server's reply is
            // shown through Information.
            DI.Get<IUiQuestionService>().Prompt("Точка продаж:", точка =>
                Service.updateActionBarcodes(Data.Instance.Ключ, action.Id, точка, коды, DI.Get<IUiMessagesService>().Information, ShowError, StartLoading, StopLoading));
        }

        /// <summary>
        /// The success callback receives a URL and opens it with Navigator.OpenUrl; the three
        /// export handlers below do the same.
        /// </summary>
        private void GatewayRefreshClick(object sender, RoutedEventArgs e) =>
            Service.GWRefreshEvent(Data.Instance.Ключ, ActionOf(sender).Id, Navigator.OpenUrl, ShowError, StartLoading, StopLoading);

        private void ExportXmlClick(object sender, RoutedEventArgs e) =>
            Service.ЭкспортXML(Data.Instance.Ключ, ActionOf(sender).Id, Navigator.OpenUrl, ShowError, StartLoading, StopLoading);

        private void ExportCsvClick(object sender, RoutedEventArgs e) =>
            Service.ЭкспортCSV(Data.Instance.Ключ, ActionOf(sender).Id, Navigator.OpenUrl, ShowError, StartLoading, StopLoading);

        private void ExportKremlinCsvClick(object sender, RoutedEventArgs e) =>
            Service.ЭкспортKremlinCSV(Data.Instance.Ключ, ActionOf(sender).Id, Navigator.OpenUrl, ShowError, StartLoading, StopLoading);

        /// <summary>
        /// The click has already toggled the checkbox, so IsChecked is the value to send. The row's
        /// model is changed only in the success callback. The handlers below follow the same
        /// pattern.
        /// </summary>
        private void NewSchemeClick(object sender, RoutedEventArgs e)
        {
            var action = ActionOf(sender);
            var новая = ((CheckBox)sender).IsChecked == true;
            // The scheme version goes to the server as the name of the enum value, Schemevers2
            // when checked and Schemevers1 otherwise.
            Service.SetActionSchemeVersion(Data.Instance.Ключ, action.Id, (новая ? SchemeVersion.Schemevers2 : SchemeVersion.Schemevers1).ToString(),
                () => action.NewScheme = новая, ShowError, StartLoading, StopLoading);
        }

        private void ActiveClick(object sender, RoutedEventArgs e)
        {
            var action = ActionOf(sender);
            var активное = ((CheckBox)sender).IsChecked == true;
            Service.SetActionActive(Data.Instance.Ключ, action.Id, активное, () => action.Активное = активное, ShowError, StartLoading, StopLoading);
        }

        private void PrintRestrictedClick(object sender, RoutedEventArgs e)
        {
            var action = ActionOf(sender);
            var ограничена = ((CheckBox)sender).IsChecked == true;
            Service.УстановитьОграничениеПечати(Data.Instance.Ключ, action.Id, ограничена, () => action.ПечатьОграничена = ограничена,
                ShowError, StartLoading, StopLoading);
        }

        private void NamedTicketsClick(object sender, RoutedEventArgs e)
        {
            var action = ActionOf(sender);
            var именные = ((CheckBox)sender).IsChecked == true;
            Service.УстановитьИменныеБилеты(Data.Instance.Ключ, action.Id, именные, () => action.NamedTickets = именные, ShowError, StartLoading, StopLoading);
        }

        private void AutoSalesClick(object sender, RoutedEventArgs e)
        {
            var action = ActionOf(sender);
            var автопродажа = ((CheckBox)sender).IsChecked == true;
            Service.УстановитьАвтопродажу(Data.Instance.Ключ, action.Id, автопродажа, () => action.Автопродажа = автопродажа, ShowError, StartLoading, StopLoading);
        }
    }
}
