/*
 * Wires the cashier panel's buttons and checkboxes to the shared Data.Instance state and to
 * TicketService requests. The constructor keeps the control, publishes itself through the static
 * Instance, subscribes to key changes and attaches click handlers. Checkbox handlers turn checkbox
 * states into Data.Instance.ТипБилета, ТипОплаты and ТипУчёта. Button handlers start service
 * requests that set IsLoading before the call and clear it afterwards. On each key change the
 * login window opens if the key is null, and control visibility is recalculated from the user's
 * role.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;
using ServiceReference1;
using DorraTix.Controllers;
using DorraTix.UI;

namespace DorraTix.Controllers;

    public partial class CashierControlController
    {
        /// <summary>
        /// Panel whose checkboxes are both read and rewritten by the handlers; it is assigned only
        /// in the constructor.
        /// </summary>
        private readonly ICashierControl _cashierControl;

        /// <summary>
        /// Overwritten by every construction, so it refers to the most recently created controller.
        /// </summary>
        public static CashierControlController Instance;

        public CashierControlController(ICashierControl cashierControl)
        {
            _cashierControl = cashierControl;
            Instance = this;

            // The login window is shown before OnКлючИзменен runs, so visibility is recalculated
            // even when the key became null, using whatever role Data.Instance holds at that
            // moment.
            Data.Instance.КлючИзменен += () =>
            {
                if (Data.Instance.Ключ == null)
                    new LoginWindow().Show();
                OnКлючИзменен();
            };

            // События
            cashierControl.RefreshButton.Click += RefreshClick;
            _cashierControl.StatisticsButton.Click += StatisticsClick;
            _cashierControl.ПечатьНаклеекCheckbox.Click += ПечатьНаклеекClick;
            _cashierControl.ОплатаБезналCheckbox.Click += ОплатаБезналClick;
            _cashierControl.ТипУчётаCheckbox.Click += ТипУчётаClick;
            _cashierControl.ТекстовыйФайлCheckbox.Click += ТекстовыйФайлClick;
            _cashierControl.ПростойТекстовыйФайлCheckbox.Click += ПростойТекстовыйФайлClick;
            _cashierControl.ПростойТекстовыйФайлВОднуСтрокуCheckbox.Click += ПростойТекстовыйФайлВОднуСтрокуClick;
            // The report text arrives in a callback and opens in a scrollable window. Errors go to
            // DetailedError, and the last two lambdas set and clear IsLoading around the request.
            _cashierControl.UnsoldPlacesReportButton.Click += (_, _) =>
                DI.Get<TicketService>().ПолучитьОтчётНепроданныхМест(Data.Instance.Ключ, Data.Instance.ВыбранноеМероприятие.Id,
                    отчёт => new ScrollableTextWindow(отчёт, "Непроданные места").Show(), DI.Get<IUiMessagesService>().DetailedError,
                    () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
            _cashierControl.XML.Click += XMLClick;
            // Only clears the selected event. Anything that reacts to that change lives outside
            // this controller.
            _cashierControl.SelectActionButton.Click += (IButtonBase button) =>
            {
                Data.Instance.ВыбранноеМероприятие = null;
            };
        }

        /// <summary>
        /// All four leading arguments are passed as null. On completion, IsLoading is cleared
        /// first, then the event is marked as loaded.
        /// </summary>
        private static void RefreshClick(IButtonBase button) =>
            Data.Instance.ЗагрузитьМероприятиеАсинхронно(null, null, null, null,
                () => Data.Instance.IsLoading = true, () =>
                {
                    Data.Instance.IsLoading = false;
                    Data.Instance.ОтметитьМероприятиеЗагружено();
                });

        /// <summary>
        /// A null IsChecked counts as unchecked, so an indeterminate box gives SeatsNotNumbered.
        /// </summary>
        private void ТипУчётаClick(object sender, System.Windows.RoutedEventArgs e) => Data.Instance.ТипУчёта = _cashierControl.ТипУчётаCheckbox.IsChecked.GetValueOrDefault() ? ТипУчёта.SeatsNumbered : ТипУчёта.SeatsNotNumbered;

        /// <summary>
        /// Unticking the other three keeps at most one of the four format boxes checked. Unchecking
        /// this box falls back to PdfDocument, not to an earlier format. Example: with XML ticked,
        /// a click here clears XML and sets TextFile; a second click sets PdfDocument.
        /// </summary>
        private void ТекстовыйФайлClick(object sender, System.Windows.RoutedEventArgs e)
        {
            _cashierControl.XML.IsChecked = false;
            _cashierControl.ПростойТекстовыйФайлCheckbox.IsChecked = false;
            _cashierControl.ПростойТекстовыйФайлВОднуСтрокуCheckbox.IsChecked = false;
            Data.Instance.ТипБилета = _cashierControl.ТекстовыйФайлCheckbox.IsChecked.GetValueOrDefault() ? TicketPrintType.TextFile : TicketPrintType.PdfDocument;
        }

        /// <summary>
        /// Same exclusive-group rule as the text-file box, but it yields PlainTextFile.
        /// </summary>
        private void ПростойТекстовыйФайлClick(object sender, System.Windows.RoutedEventArgs e)
        {
            _cashierControl.XML.IsChecked = false;
            _cashierControl.ТекстовыйФайлCheckbox.IsChecked = false;
            _cashierControl.ПростойТекстовыйФайлВОднуСтрокуCheckbox.IsChecked = false;
            Data.Instance.ТипБилета = _cashierControl.ПростойТекстовыйФайлCheckbox.IsChecked.GetValueOrDefault() ? TicketPrintType.PlainTextFile : TicketPrintType.PdfDocument;
        }

        /// <summary>
        /// Same exclusive-group rule, yielding PlainTextFileOneLine.
        /// </summary>
        private void ПростойТекстовыйФайлВОднуСтрокуClick(object sender, System.Windows.RoutedEventArgs e)
        {
            _cashierControl.XML.IsChecked = false;
            _cashierControl.ТекстовыйФайлCheckbox.IsChecked = false;
            _cashierControl.ПростойТекстовыйФайлCheckbox.IsChecked = false;
            Data.Instance.ТипБилета = _cashierControl.ПростойТекстовыйФайлВОднуСтрокуCheckbox.IsChecked.GetValueOrDefault() ? TicketPrintType.PlainTextFileOneLine : TicketPrintType.PdfDocument;
        }

        /// <summary>
        /// Same exclusive-group rule, yielding Xml.
        /// </summary>
        private void XMLClick(object sender, System.Windows.RoutedEventArgs e)
        {
            _cashierControl.ПростойТекстовыйФайлCheckbox.IsChecked = false;
            _cashierControl.ТекстовыйФайлCheckbox.IsChecked = false;
            _cashierControl.ПростойТекстовыйФайлВОднуСтрокуCheckbox.IsChecked = false;
            Data.Instance.ТипБилета = _cashierControl.XML.IsChecked.GetValueOrDefault() ? TicketPrintType.Xml : TicketPrintType.PdfDocument;
        }

        /// <summary>
        /// The statistics request is sent only when the period window calls Ok with the chosen
        /// begin and end dates. Closing the window another way sends nothing.
        /// </summary>
        private static void StatisticsClick(IButtonBase button)
        {
            new SelectDatePeriodWindow
            {
                Ok = (begin, end) =>
                {
                    DI.Get<TicketService>().ПолучитьСтатистику(Data.Instance.Ключ, begin, end,
                        данные => { new ScrollableTextWindow(данные).Show(); }, DI.Get<IUiMessagesService>().DetailedError,
                        () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
                }
            }.Show();
        }

        /// <summary>
        /// Writes the same ТипБилета as the format boxes but does not untick them, so whichever box
        /// was clicked last decides the ticket type.
        /// </summary>
        private void ПечатьНаклеекClick(object e, System.Windows.RoutedEventArgs args)
        {
            Data.Instance.ТипБилета = _cashierControl.ПечатьНаклеекCheckbox.IsChecked.GetValueOrDefault() ? TicketPrintType.EntryTicket : TicketPrintType.PdfDocument;
        }

        /// <summary>
        /// An unchecked or null state means cash (Нал).
        /// </summary>
        private void ОплатаБезналClick(object e, System.Windows.RoutedEventArgs args)
        {
            Data.Instance.ТипОплаты = _cashierControl.ОплатаБезналCheckbox.IsChecked.GetValueOrDefault() ? ТипОплатыЗаказа.Безнал : ТипОплатыЗаказа.Нал;
        }

        /// <summary>
        /// The eight cashier-only controls are shown for the Casher role and collapsed for every
        /// other role.
        /// </summary>
        private void OnКлючИзменен()
        {
            if (Data.Instance.РольПользователя == РольПользователя.Casher)
            {
                _cashierControl.ПечатьНаклеекCheckbox.Visibility = System.Windows.Visibility.Visible;
                _cashierControl.ОплатаБезналCheckbox.Visibility = System.Windows.Visibility.Visible;
                _cashierControl.ТипУчётаCheckbox.Visibility = System.Windows.Visibility.Visible;
                _cashierControl.ТекстовыйФайлCheckbox.Visibility = System.Windows.Visibility.Visible;
                _cashierControl.XML.Visibility = System.Windows.Visibility.Visible;
                _cashierControl.ПростойТекстовыйФайлCheckbox.Visibility = System.Windows.Visibility.Visible;
                _cashierControl.ПростойТекстовыйФайлВОднуСтрокуCheckbox.Visibility = System.Windows.Visibility.Visible;
                _cashierControl.UnsoldPlacesReportButton.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                _cashierControl.ПечатьНаклеекCheckbox.Visibility = System.Windows.Visibility.Collapsed;
                _cashierControl.ОплатаБезналCheckbox.Visibility = System.Windows.Visibility.Collapsed;
                _cashierControl.ТипУчётаCheckbox.Visibility = System.Windows.Visibility.Collapsed;
                _cashierControl.ТекстовыйФайлCheckbox.Visibility = System.Windows.Visibility.Collapsed;
                _cashierControl.XML.Visibility = System.Windows.Visibility.Collapsed;
                _cashierControl.ПростойТекстовыйФайлCheckbox.Visibility = System.Windows.Visibility.Collapsed;
                _cashierControl.ПростойТекстовыйФайлВОднуСтрокуCheckbox.Visibility = System.Windows.Visibility.Collapsed;
                _cashierControl.UnsoldPlacesReportButton.Visibility = System.Windows.Visibility.Collapsed;
            }

            // This block only collapses these four controls and never sets them back to visible.
            // After a switch from Главный to another role, this method leaves them hidden.
            if (Data.Instance.РольПользователя == РольПользователя.Главный)
            {
                _cashierControl.StatisticsButton.Visibility = System.Windows.Visibility.Collapsed;
                _cashierControl.AllUnsoldTicketsButton.Visibility = System.Windows.Visibility.Collapsed;
                _cashierControl.AllETicketsButton.Visibility = System.Windows.Visibility.Collapsed;
                _cashierControl.CertificatesContainer.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
    }
