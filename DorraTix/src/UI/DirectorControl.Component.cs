// The code-behind half that OpenSilver's XAML compiler writes for DirectorControl (fields,
// InitializeComponent, Connect); here the tree comes from the committed factory slices.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using OpenSilver.Internal.Xaml;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;

namespace DorraTix.UI
{
    public partial class DirectorControl : IComponentConnector
    {
        /// <summary>
        /// Guards InitializeComponent so the XAML tree is loaded only once per instance.
        /// </summary>
        private bool _contentLoaded;
        internal DataGrid actionsDataGrid;
        internal DataGrid cashiersDataGrid;
        internal TextBox ticketsCount;
        internal TextBox ticketsCountPOS;
        internal TextBox salePointsSum;
        internal TextBox posOrderedCount;
        internal TextBox posOrderedSum;
        internal Chart actionsSeries;
        internal Chart actionsSeries2;
        internal Chart salePointsSeries;

        /// <summary>
        /// Loads the XAML tree through the generated factory, then fills each named field by
        /// FindName; a name missing from the tree leaves its field null.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            ((IXamlComponentLoader<UserControl>)new global::ǀǀDorraTixǀǀComponentǀǀUiǀǀDirectorcontrolǀǀXamlǀǀFactory()).LoadComponent(this);
            actionsDataGrid = (DataGrid)FindName("actionsDataGrid");
            cashiersDataGrid = (DataGrid)FindName("cashiersDataGrid");
            ticketsCount = (TextBox)FindName("ticketsCount");
            actionsSum = (TextBox)FindName("actionsSum");
            orderedCount = (TextBox)FindName("orderedCount");
            orderedSum = (TextBox)FindName("orderedSum");
            ticketsCountPOS = (TextBox)FindName("ticketsCountPOS");
            salePointsSum = (TextBox)FindName("salePointsSum");
            posOrderedCount = (TextBox)FindName("posOrderedCount");
            posOrderedSum = (TextBox)FindName("posOrderedSum");
            actionsSeries = (Chart)FindName("actionsSeries");
            actionsSeries2 = (Chart)FindName("actionsSeries2");
            salePointsSeries = (Chart)FindName("salePointsSeries");
        }

        /// <summary>
        /// Attaches a Click handler to the HyperlinkButton that the XAML loader passes for each
        /// connection id from 0 to 21. Any other id maps to null and attaches nothing. A target
        /// that is not a HyperlinkButton throws InvalidCastException.
        /// </summary>
        void IComponentConnector.Connect(int connectionId, object target)
        {
            RoutedEventHandler handler = connectionId switch
            {
                0 => HyperlinkButtonClick,
                1 => HyperlinkButtonClick1,
                2 => HyperlinkButtonClick2,
                3 => SelectPeriodClick,
                4 => TotalReportClick,
                5 => TotalReportDetailedClick,
                6 => TotalArchiveReportClick,
                7 => TotalArchiveReportDetailedClick,
                8 => SalesAnalysisClick,
                9 => SalesActionAnalysisClick,
                10 => BillReportClick,
                11 => PrintedUnpaidReportClick,
                12 => Permissions_Click,
                13 => Limits_Click,
                14 => ShowEventTemplatesClick,
                15 => ShowEventsClick,
                16 => CancelTicketsClick,
                17 => TicketInfoClick,
                18 => CopyOrderClick,
                19 => ReprintOrderClick,
                20 => LoadValidationClick,
                21 => MyUsersClick,
                _ => null
            };
            if (handler != null)
                ((HyperlinkButton)target).Click += handler;
        }

        /// <summary>
        /// The loading callbacks are empty, so no loading state is shown while the report is
        /// fetched.
        /// </summary>
        private void BillReportClick(object sender, RoutedEventArgs e)
        {
            DI.Get<TicketService>().ПолучитьОтчётНакладную(Data.Instance.Ключ,
                text => new ScrollableTextWindow(text, "Отчет-накладная").Show(),
                DI.Get<IUiMessagesService>().DetailedError, () => { }, () => { });
        }

        private void ShowEventTemplatesClick(object sender, RoutedEventArgs e)
        {
            // Users who are not directors get no reply and no message; the event templates list
            // opens only for the director role.
            if (Data.Instance.РольПользователя.Value != РольПользователя.Директор)
                return;

            // The templates are shown in an ActionList with the templates flag set to true.
            DI.Get<TicketService>().ПолучитьВсеШаблоны(Data.Instance.Ключ, false,
                шаблоны => new ActionList(шаблоны, true).Show(),
                DI.Get<IUiMessagesService>().DetailedError, () => { }, () => { });
        }

        private void ShowEventsClick(object sender, RoutedEventArgs e)
        {
            // The same director-only check applies to the events list.
            if (Data.Instance.РольПользователя.Value != РольПользователя.Директор)
                return;

            DI.Get<TicketService>().ПолучитьВсеМероприятия(Data.Instance.Ключ, true,
                мероприятия => new ActionList(мероприятия, false).Show(),
                DI.Get<IUiMessagesService>().DetailedError, () => { }, () => { });
        }

        private void CancelTicketsClick(object sender, RoutedEventArgs e)
        {
            if (Data.Instance.РольПользователя.Value != РольПользователя.Директор)
                return;

            // The typed text is sent to CancelOrders as one comma-separated string, and a
            // confirmation is shown only after the server reports success.
            DI.Get<IUiQuestionService>().Prompt("Номера заказов для отмены (через запятую):",
                заказы => DI.Get<TicketService>().CancelOrders(Data.Instance.Ключ, заказы,
                    () => DI.Get<IUiMessagesService>().Information("Заказы отменены."),
                    DI.Get<IUiMessagesService>().DetailedError, () => { }, () => { }));
        }
    }
}
