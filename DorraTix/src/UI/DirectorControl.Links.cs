/*
 * Director screen that turns its link clicks into report requests and opens the director-only tool
 * windows. Fixed periods (today, this week, this month) are computed here. Custom periods come
 * from a SelectDatePeriodWindow whose Ok callback raises the matching event, and a subscriber does
 * the actual reporting. The IDirectorControl properties hand out wrappers around named elements,
 * and a DirectorControlController built over this control is also the binding source. An Excel
 * upload is read here into pairs of cell texts and passed on through UploadValidation.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.FluentDateTime;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using OpenSilver.Controls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using DorraTix.Controllers;
using IFrameworkElement = Syvador.Silverlight.Core.IFrameworkElement;

namespace DorraTix.UI
{
    /// <summary>
    /// Интерфейс режиссера
    /// </summary>
    public partial class DirectorControl : UserControl, IDirectorControl
    {
        public DirectorControl()
        {
            // InitializeComponent runs first so the named elements behind the wrapper properties
            // exist before the controller can reach them.
            InitializeComponent();

            Controller = new DirectorControlController(this);

            // Bindings in the markup resolve against the controller.
            DataContext = Controller;
        }

        /// <summary>
        /// The handlers below raise these events. TotalReport carries the detailed flag, the period
        /// start, the period end and the archive flag, in that order.
        /// </summary>
        public event Action<DateTime, DateTime> OrderByAction;
        public event Action<bool, DateTime, DateTime, bool> TotalReport;
        public event Action<DateTime, DateTime> SalesAnalysis;
        public event Action<DateTime, DateTime> SalesActionAnalysis;
        public event Action PrintedUnpaidReport;
        public event Action<List<Tuple<string, string>>> UploadValidation;

        /// <summary>
        /// Таблица, в которой располагаются заказанные мероприятия
        /// </summary>
        public IDataGrid ActionsDataGrid => new DataGridWrapper(actionsDataGrid);

        /// <summary>
        /// Таблица, в которой располагаются данные о кассирах
        /// </summary>
        public IDataGrid CashiersDataGrid => new DataGridWrapper(cashiersDataGrid);

        /// <summary>
        /// Данные о стоимости заказанных мероприятий
        /// </summary>
        public IFrameworkElement ActionsSumTextBox => new FrameworkElementWrapper(actionsSum);

        /// <summary>
        /// Данные о количестве заказанных мероприятий
        /// </summary>
        public IFrameworkElement TicketsCountTextBox => new FrameworkElementWrapper(ticketsCount);

        /// <summary>
        /// количество заказанных мероприятие с помощью NonPos
        /// </summary>
        public IFrameworkElement OrderedCountTextBox => new FrameworkElementWrapper(orderedCount);

        /// <summary>
        /// Like every wrapper property here, each read builds a new wrapper around the same
        /// element, so two reads give different objects.
        /// </summary>
        public IFrameworkElement OrderedSumTextBox => new FrameworkElementWrapper(orderedSum);

        /// <summary>
        /// Данные о стоимости заказанных мероприятий POS терминалами
        /// </summary>
        public IFrameworkElement SalePointsSumTextBox => new FrameworkElementWrapper(salePointsSum);

        /// <summary>
        /// Данные о количестве заказанных POS терминалами мероприятий
        /// </summary>
        public IFrameworkElement TicketsCountPOSTextBox => new FrameworkElementWrapper(ticketsCountPOS);

        /// <summary>
        /// Данные о количестве заказанных мероприятий
        /// </summary>
        public IFrameworkElement POSOrderedCount => new FrameworkElementWrapper(posOrderedCount);

        /// <summary>
        /// Данные о стоимости заказанных мероприятий
        /// </summary>
        public IFrameworkElement POSOrderedSum => new FrameworkElementWrapper(posOrderedSum);

        /// <summary>
        /// Диаграмма, показывающая заказанные мероприятия
        /// </summary>
        public IFrameworkElement ActionsSeries => new FrameworkElementWrapper(actionsSeries);

        /// <summary>
        /// Диаграмма, показывающая заказанные мероприятия NonPos
        /// </summary>
        public IFrameworkElement ActionsSeries2 => new FrameworkElementWrapper(actionsSeries2);

        /// <summary>
        /// Диаграмма, показывающая заказанные мероприятия POS терминалами
        /// </summary>
        public IFrameworkElement SalePointsSeries => new FrameworkElementWrapper(salePointsSeries);

        /// <summary>
        /// Set once in the constructor. MyUsersClick also reads it to decide whether the managed
        /// users window may open.
        /// </summary>
        public DirectorControlController Controller { get; }

        /// <summary>
        /// These helpers raise their events only when something has subscribed. With no subscriber,
        /// a click does nothing.
        /// </summary>
        private void OnOrderByAction(DateTime from, DateTime to) => OrderByAction?.Invoke(from, to);

        private void OnTotalReport(bool detailed, DateTime from, DateTime to, bool archive) => TotalReport?.Invoke(detailed, from, to, archive);

        private void OnSalesAnalysis(DateTime from, DateTime to) => SalesAnalysis?.Invoke(from, to);

        private void OnSalesActionAnalysis(DateTime from, DateTime to) => SalesActionAnalysis?.Invoke(from, to);

        private void HyperlinkButtonClick(object sender, RoutedEventArgs e)
        {
            // Today runs from midnight today to midnight tomorrow. At 15:00 on the 10th, the range
            // is the 10th 00:00 to the 11th 00:00.
            var toDate = DateTime.Now.Date.AddDays(1);

            OnOrderByAction(DateTime.Now.Date, toDate);
        }

        private void HyperlinkButtonClick1(object sender, RoutedEventArgs e)
        {
            // The start is the date returned by Previous(DayOfWeek.Monday), cut to midnight. The
            // end is the current moment, time of day included.
            var fromDate = DateTime.Now.Previous(DayOfWeek.Monday);

            OnOrderByAction(fromDate.Date, DateTime.Now);
        }

        private void HyperlinkButtonClick2(object sender, RoutedEventArgs e)
        {
            var fromDate = DateTime.Now.Date;
            // This steps back Day - 1 days to reach the 1st. On the 17th it subtracts 16, and on
            // the 1st it subtracts 0.
            fromDate = fromDate.AddDays(-(fromDate.Day - 1));

            OnOrderByAction(fromDate, DateTime.Now);
        }

        private void SelectPeriodClick(object sender, RoutedEventArgs e)
        {
            var w = new SelectDatePeriodWindow
            {
                Ok = (from, to) =>
                {
                    // Both ends are cut to midnight, so the end is the start of the last chosen
                    // day, unlike the today link, which ends at the next midnight.
                    OnOrderByAction(from.Date, to.Date);
                }
            };
            w.Show();
        }

        /// <summary>
        /// Обработка нажатия на ссылку "Отчет об общих результатах"
        /// </summary>
        private void TotalReportClick(object sender, RoutedEventArgs e)
        {
            var w = new SelectDatePeriodWindow
            {
                Ok = (from, to) =>
                {
                    // Summary report over the live data: detailed and archive are both false.
                    OnTotalReport(false, from.Date, to.Date, false);
                }
            };

            w.Show();
        }

        /// <summary>
        /// подробный Отчет об общих результатах
        /// </summary>
        private void TotalReportDetailedClick(object sender, RoutedEventArgs e)
        {
            var w = new SelectDatePeriodWindow
            {
                Ok = (from, to) =>
                {
                    // Detailed report over the live data.
                    OnTotalReport(true, from.Date, to.Date, false);
                }
            };

            w.Show();
        }

        /// <summary>
        /// подробный Отчет об общих результатах из архиивной базы
        /// </summary>
        private void TotalArchiveReportDetailedClick(object sender, RoutedEventArgs e)
        {
            var w = new SelectDatePeriodWindow
            {
                Ok = (from, to) =>
                {
                    // Detailed report over the archive data.
                    OnTotalReport(true, from.Date, to.Date, true);
                }
            };

            w.Show();
        }

        private void SalesAnalysisClick(object sender, RoutedEventArgs e)
        {
            var w = new SelectDatePeriodWindow
            {
                Ok = (from, to) =>
                {
                    // The periods from the window are cut to whole dates, as in every window-based
                    // report here.
                    OnSalesAnalysis(from.Date, to.Date);
                }
            };

            w.Show();
        }

        private void SalesActionAnalysisClick(object sender, RoutedEventArgs e)
        {
            var w = new SelectDatePeriodWindow
            {
                Ok = (from, to) =>
                {
                    OnSalesActionAnalysis(from.Date, to.Date);
                }
            };

            w.Show();
        }

        /// <summary>
        /// Отчет об общих результатах из архиивной базы
        /// </summary>
        private void TotalArchiveReportClick(object sender, RoutedEventArgs e)
        {
            var w = new SelectDatePeriodWindow
            {
                Ok = (from, to) =>
                {
                    // Summary report over the archive data: detailed false, archive true.
                    OnTotalReport(false, from.Date, to.Date, true);
                }
            };

            w.Show();
        }

        private void Permissions_Click(object sender, RoutedEventArgs e)
        {
            // Users without the Директор role get a silent return with no message. The same check
            // guards the limits, ticket info, copy order and reprint order windows.
            if (Data.Instance.РольПользователя.Value != РольПользователя.Директор)
                return;

            var w = new PermissionsWindow();
            w.Show();
        }

        private void Limits_Click(object sender, RoutedEventArgs e)
        {
            if (Data.Instance.РольПользователя.Value != РольПользователя.Директор)
                return;

            var w = new LimitsWindow();
            w.Show();
        }

        /// <summary>
        /// Raised without a period, since this report takes no dates.
        /// </summary>
        private void PrintedUnpaidReportClick(object sender, RoutedEventArgs e) => PrintedUnpaidReport?.Invoke();

        private void TicketInfoClick(object sender, RoutedEventArgs e)
        {
            if (Data.Instance.РольПользователя.Value != РольПользователя.Директор)
                return;

            var w = new TicketInfoWindow();
            w.Show();
        }

        private void CopyOrderClick(object sender, RoutedEventArgs e)
        {
            if (Data.Instance.РольПользователя.Value != РольПользователя.Директор)
                return;

            var w = new CopyOrder();
            w.Show();
        }

        private void ReprintOrderClick(object sender, RoutedEventArgs e)
        {
            if (Data.Instance.РольПользователя.Value != РольПользователя.Директор)
                return;

            var w = new ReprintOrder();
            w.Show();
        }

        private async void MyUsersClick(object sender, RoutedEventArgs e)
        {
            // This gate uses the controller's manager flag instead of the user's role.
            if (!Controller.ManagerControlsVisible)
                return;

            var w = new ManagedUsersWindow();
            w.Show();
        }

        private async void LoadValidationClick(object sender, RoutedEventArgs e)
        {
            // Only one .xlsx file can be chosen. If the dialog is cancelled, nothing happens.
            var ofd = new OpenFileDialog
            {
                Filter = "Файлы Excel XLSX|*.xlsx",
                Multiselect = false
            };

            if (await ofd.ShowDialogAsync() == true)
            {
                try
                {
                    CodePagesEncodingProvider.Instance.GetEncoding(1252);
                    // The code page encodings are registered before the reader is created, as
                    // ExcelDataReader relies on them to decode workbook text.
                    Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                    // The stream is disposed when the method leaves this block, after the reader
                    // that reads from it.
                    await using var f = ofd.File.OpenRead();
                    using (var reader = ExcelDataReader.ExcelReaderFactory.CreateReader(f))
                    {
                        // A single list gathers rows from every sheet of the workbook.
                        List<Tuple<string, string>> rows = [];
                        do
                        {
                            // The row counter resets for each sheet, so the first row of every
                            // sheet is skipped as a header.
                            var i = 0;
                            while (reader.Read())
                            {
                                if (i > 0)
                                {
                                    try
                                    {
                                        // If reading or converting the first cell throws, the
                                        // outer catch skips the row.
                                        var c1 = reader.GetValue(0).ToString();
                                        var c2 = "";
                                        try
                                        {
                                            // A failure on the second cell leaves it as empty text
                                            // and keeps the row, so a row with only column A
                                            // becomes (A, "").
                                            c2 = reader.GetValue(1).ToString();
                                        }
                                        catch
                                        {}

                                        rows.Add(new Tuple<string, string>(c1, c2));
                                    }
                                    catch
                                    {
                                        // Skipping the increment does no harm, because the counter
                                        // only matters for the first row of each sheet.
                                        continue;
                                    }
                                }
                                i++;
                            }
                        } while (reader.NextResult());
                        // Raised once, after all sheets are read, even when no rows were
                        // collected. If opening or reading the file throws first, the outer catch
                        // drops the error and the event is not raised.
                        UploadValidation?.Invoke(rows);
                    }
                }
                catch (Exception)
                {
                }
            }

        }
    }
}
