/*
 * Drives the director statistics control. The constructor unbinds the totals, hooks the control's
 * report events to handlers of this partial class, and listens for session key changes in
 * Data.Instance. A non-empty key sets the two visibility flags from the user's role, and an empty
 * key unbinds every grid, total and chart. ShowData binds per-event and per-sale-point statistics
 * to the grids and summed totals. It also builds two chart series by grouping rows by name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using DorraTix.UI;

namespace DorraTix.Controllers
{
    /// <summary>
    /// "мозг" для элемента управления Директор
    /// </summary>
    public partial class DirectorControlController : INotifyPropertyChanged
    {
        private bool _directorControlsVisible;
        private bool _managerControlsVisible;

        /// <summary>
        /// Set once in the constructor; every display that ShowData fills or the key handler clears
        /// belongs to this control.
        /// </summary>
        private readonly IDirectorControl _directorControl;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// отчеты для директора сети видны / невидны
        /// </summary>
        public bool DirectorControlsVisible
        {
            get => _directorControlsVisible;
            set
            {
                _directorControlsVisible = value;
                // Raised on every assignment, even when the value is unchanged, so bound views
                // re-read the flag.
                OnPropertyChanged(nameof(DirectorControlsVisible));
            }
        }

        /// <summary>
        /// отчеты для менеджера / оператора видны / невидны
        /// </summary>
        public bool ManagerControlsVisible
        {
            get => _managerControlsVisible;
            set
            {
                _managerControlsVisible = value;
                OnPropertyChanged(nameof(ManagerControlsVisible));
            }
        }
        public DirectorControlController(IDirectorControl directorControl)
        {
            _directorControl = directorControl;
            // Starts these four totals unbound so no figures appear before ShowData runs.
            _directorControl.ActionsSumTextBox.DataContext = null;
            _directorControl.TicketsCountTextBox.DataContext = null;
            _directorControl.SalePointsSumTextBox.DataContext = null;
            _directorControl.TicketsCountPOSTextBox.DataContext = null;

            // These subscriptions are made once per controller and are not removed in this class.
            directorControl.OrderByAction += DirectorControlOrderByAction;
            directorControl.TotalReport += DirectorControlTotalReport;
            directorControl.SalesAnalysis += DirectorControlSalesAnalysis;
            directorControl.SalesActionAnalysis += DirectorControlSalesActionAnalysis;
            directorControl.PrintedUnpaidReport += DirectorPrintedUnpaidReport;
            directorControl.UploadValidation += UploadValidation;

            // Runs on every key change; the lambda captures this controller, so Data.Instance
            // keeps it reachable while subscribed.
            Data.Instance.КлючИзменен +=
                () =>
                {
                    if (!string.IsNullOrEmpty(Data.Instance.Ключ))
                    {
                        // Each flag is true only for its own role, so any other role leaves both
                        // false.
                        ManagerControlsVisible = Data.Instance.РольПользователя.Value == РольПользователя.Менеджер;
                        DirectorControlsVisible = Data.Instance.РольПользователя.Value == РольПользователя.Директор;
                    }
                    else
					{
                        // An empty key unbinds every grid, total and series so figures from the
                        // previous session disappear; the visibility flags keep their last values.
                        _directorControl.TicketsCountTextBox.DataContext = null;
						_directorControl.ActionsDataGrid.ItemsSource = null;
						_directorControl.ActionsSumTextBox.DataContext = null;
						_directorControl.ActionsSeries.DataContext = null;
                        _directorControl.ActionsSeries2.DataContext = null;
                        _directorControl.CashiersDataGrid.ItemsSource = null;
						_directorControl.SalePointsSumTextBox.DataContext = null;
						_directorControl.TicketsCountPOSTextBox.DataContext = null;
						_directorControl.SalePointsSeries.DataContext = null;
						_directorControl.OrderedCountTextBox.DataContext = null;
						_directorControl.OrderedSumTextBox.DataContext = null;
						_directorControl.POSOrderedCount.DataContext = null;
						_directorControl.POSOrderedSum.DataContext = null;
                    }
                };
        }

        /// <summary>
        /// Отображение на форме статистики продаж
        /// </summary>
        /// <param name="поМероприятиям">Статистика по мероприятиям</param>
        /// <param name="поТочкамПродаж">Статистика по точкам продаж</param>
        private void ShowData(IEnumerable<СтатистикаПоМероприятию> поМероприятиям, IEnumerable<СтатистикаПоТочкеПродаж> поТочкамПродаж)
        {
            // Materialized once so the grid, the four sums and the chart grouping all read the
            // same items.
            var events = поМероприятиям.ToList();

            _directorControl.ActionsDataGrid.ItemsSource = events;
            _directorControl.ActionsSumTextBox.DataContext = events.Sum(м => м.СуммаПродаж);
            _directorControl.TicketsCountTextBox.DataContext = events.Sum(м => м.КоличествоБилетов);
            _directorControl.OrderedCountTextBox.DataContext = events.Sum(м => м.КоличествоБрони);
            _directorControl.OrderedSumTextBox.DataContext = events.Sum(м => м.СуммаБрони);

            // One chart pair per distinct event name, each starting at zero.
            var продажиПоМероприятиям = events.Select(q => q.НазваниеМероприятия).Distinct().Select(name => new ПараДляДиаграммы { Название = name, Значение = 0 }).ToArray();
            foreach (var e in events)
            {
                var name = e.НазваниеМероприятия;
                // Single always finds exactly one pair because the names were made distinct, e.g.
                // rows A 100, B 50, A 30 give A 130 and B 50.
                продажиПоМероприятиям.Single(q => q.Название == name).Значение += e.СуммаПродаж;
            }
            _directorControl.ActionsSeries2.DataContext = продажиПоМероприятиям;

            _directorControl.CashiersDataGrid.ItemsSource = поТочкамПродаж;
            _directorControl.SalePointsSumTextBox.DataContext = поТочкамПродаж.Sum(м => м.СуммаПродаж);
            _directorControl.TicketsCountPOSTextBox.DataContext = поТочкамПродаж.Sum(м => м.КоличествоБилетов);
            _directorControl.SalePointsSumTextBox.DataContext = поТочкамПродаж.Sum(м => м.СуммаПродаж);
            _directorControl.TicketsCountPOSTextBox.DataContext = поТочкамПродаж.Sum(м => м.КоличествоБилетов);

            _directorControl.POSOrderedCount.DataContext = поТочкамПродаж.Sum(м => м.КоличествоБрони);
            _directorControl.POSOrderedSum.DataContext = поТочкамПродаж.Sum(м => м.СуммаБрони);
            
            var продажиПоКассам = new Dictionary<string, decimal>();
            foreach (var строка in поТочкамПродаж)
            {
                // TryAdd seeds a missing name with zero and leaves an existing total alone, so
                // rows sharing a point name are summed, e.g. rows of 200 and 50 give 250.
                продажиПоКассам.TryAdd(строка.НазваниеТочки, 0);
                продажиПоКассам[строка.НазваниеТочки] += строка.СуммаПродаж;
            }
            var sum = продажиПоКассам.Sum(pair => pair.Value);
            _directorControl.SalePointsSeries.DataContext = продажиПоКассам.Keys.Select(точка =>
            {
                // Share of all sales for this point; a zero grand total yields zero instead of
                // dividing by zero, e.g. 300 of 400 gives 0.75.
                var ratio = sum == decimal.Zero ? decimal.Zero : продажиПоКассам[точка] / sum;
                var percent = PercentConverter.Instance.Convert(ratio, typeof(string), null, System.Globalization.CultureInfo.CurrentUICulture);
                // The label carries the point name with its converted share, while the value stays
                // the raw sum.
                return new ПараДляДиаграммы { Название = $"{точка} ({percent}%)", Значение = продажиПоКассам[точка] };
            }).ToArray();
        }
    }
}
