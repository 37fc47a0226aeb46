/*
 * Loads director revenue reports for the date range chosen in dateFilter from a JSON API and
 * exposes them as observable collections, a grid source and chart data. On application startup it
 * runs the cash-point load and the report load without awaiting either one. The refresh button
 * reruns only the report load and disables itself while it runs. Each load makes its own HTTP
 * client, reports request failures through ShowError and returns, leaving the earlier data in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using Syvador.Silverlight.Core.DataSourceModel;
using Syvador.Silverlight.Tickets.JsonApi;
using OpenSilver;
using DorraTix.UI;

namespace DorraTix.UI
{
    public partial class DirectorControl : UserControl
    {
        /// <summary>
        /// InitializeComponent has to run first because it creates dateFilter. Both dates then
        /// default to today, so the first load covers only the current day.
        /// </summary>
        public DirectorControl()
        {
            this.InitializeComponent();
            dateFilter.DateFrom = DateTime.Today;
            dateFilter.DateTo = DateTime.Today;
        }

        // Продажи по кассам
        public ObservableCollection<KeyValuePair<string, double>> SalePointsData { get; } = new ObservableCollection<KeyValuePair<string, double>>();

        // Данные из базы
        public ObservableCollection<ReportByCodeLine> ReportByCategoryData { get; } = new ObservableCollection<ReportByCodeLine>();
        public ObservableCollection<ReportByCodeLine> ReportBySectorData { get; } = new ObservableCollection<ReportByCodeLine>();

        // Состояние
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        private bool _buttonIsEnabled = true;
        public bool ButtonIsEnabled
        {
            get { return _buttonIsEnabled; }
            // Raises PropertyChanged on every set, even when the new value equals the old one.
            set
            {
                _buttonIsEnabled = value;
                NotifyPropertyChanged(nameof(ButtonIsEnabled));
            }
        }

        private void OpenSilverApplication_Startup(object sender, StartupEventArgs e)
        {
            // Discarding the tasks lets both loads run at the same time. Request errors are caught
            // inside each load rather than here.
            _ = LoadCashPointReportAsync();
            _= LoadReportsAsync();
        }

        private async void ButtonRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Disabling before the await and re-enabling after it blocks repeated refreshes while
            // a load is running.
            ButtonIsEnabled = false;
            await LoadReportsAsync();
            ButtonIsEnabled = true;
        }

        // Загрузка данных

        private async Task LoadCashPointReportAsync()
        {
            // The using block disposes the client once the response has been processed.
            using (var httpClient = OpenSilver.OpenSilverApplication.GetHttpClientSilverlight)
            {
                var jsonApi = new DirectorApi(httpClient);
                ReportByCode[] response;
                try
                {
                    // A null DateFrom or DateTo makes .Value throw inside the try, so that error
                    // is shown through ShowError like a failed request.
                    response = await jsonApi.GetProceedsCashPointAsync(new SimpleDateRange(dateFilter.DateFrom.Value, dateFilter.DateTo.Value));
                }
                catch (Exception ex)
                {
                    this.ShowError(ex);
                    return;
                }

                // обновление состояние
                cashPointSalesGrid.ItemsSource = new ObservableCollection<ReportByCodeLine>(response[0].Lines);

            }
        }

        private async Task LoadReportsAsync()
        {
            using (var httpClient = OpenSilver.OpenSilverApplication.GetHttpClientSilverlight)
            {
                var jsonApi = new DirectorApi(httpClient);
                ReportByCode[] response;
                try
                {
                    // The response is read by position: element 0 fills the category data and the
                    // chart, element 1 fills the sector data.
                    response = await jsonApi.GetProceedsAsync(new SimpleDateRange(dateFilter.DateFrom.Value, dateFilter.DateTo.Value));
                }
                catch (Exception ex)
                {
                    this.ShowError(ex);
                    return;
                }

                // обновление состояние
                ReportByCategoryData.Clear();
                foreach (var line in response[0].Lines)
                    ReportByCategoryData.Add(line);
                ReportBySectorData.Clear();
                foreach (var line in response[1].Lines)
                    ReportBySectorData.Add(line);

                // График "Продажи по кассам"
                var categorySum = new Dictionary<string, double>(); ;
                // Totals Sum per Description. For example, lines ("A",10), ("B",5), ("A",2.5) give
                // A=12.5 and B=5.
                foreach(var line in response[0].Lines)
                {
                    double sum;
                    // When the key is missing, TryGetValue leaves sum at 0, so the key is added
                    // with 0 and the next line stores 0 plus the line's Sum.
                    if (!categorySum.TryGetValue(line.Description, out sum))
                        categorySum.Add(line.Description, sum);

                    categorySum[line.Description] = sum + line.Sum;
                }
                // Clearing and refilling the same collection instance keeps any bindings to
                // SalePointsData attached.
                SalePointsData.Clear();
                foreach (var pair in categorySum)
                    SalePointsData.Add(pair);
            }
        }
    }
}
