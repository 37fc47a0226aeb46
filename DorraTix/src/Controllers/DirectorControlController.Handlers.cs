/*
 * Sends each director request to the ticket service with the session key from Data.Instance and
 * routes the reply to the right place. The total-results, sales-analysis, per-event sales and
 * printed-unpaid reports each open as text in a new ScrollableTextWindow with their own title.
 * Order statistics go to ShowData, and a validation upload ends in an information message. All
 * calls share ShowError and the loading toggles from ServiceCallbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceReference1;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;
using DorraTix.UI;
using static DorraTix.Controllers.ServiceCallbacks;

namespace DorraTix.Controllers
{
    public partial class DirectorControlController
    {
        /// <summary>
        /// A new window is created for every report, so two requests give two separate windows.
        /// </summary>
        private static void ShowReport(string text, string title) => new ScrollableTextWindow(text, title).Show();

        private void DirectorControlOrderByAction(DateTime from, DateTime to)
        {
            DI.Get<TicketService>().ПолучитьСтатистикуДляДиректора(Data.Instance.Ключ, from, to, ShowData, ShowError, StartLoading, StopLoading);
        }

        private void DirectorControlTotalReport(bool detailed, DateTime from, DateTime to, bool archive)
        {
            DI.Get<TicketService>().ПолучитьДиректорскийОтчёт(Data.Instance.Ключ, detailed, from, to, archive,
                text => ShowReport(text, "Отчет об общих результатах"), ShowError, StartLoading, StopLoading);
        }

        private void DirectorControlSalesAnalysis(DateTime from, DateTime to)
        {
            DI.Get<TicketService>().ПолучитьАнализПродаж(Data.Instance.Ключ, from, to,
                text => ShowReport(text, "Анализ продаж"), ShowError, StartLoading, StopLoading);
        }

        private void DirectorControlSalesActionAnalysis(DateTime from, DateTime to)
        {
            DI.Get<TicketService>().ПолучитьАнализПродажПоМероприятиям(Data.Instance.Ключ, from, to,
                text => ShowReport(text, "Анализ продаж по мероприятиям"), ShowError, StartLoading, StopLoading);
        }

        private void DirectorPrintedUnpaidReport()
        {
            DI.Get<TicketService>().ОтчетПоРаспечатаннымИНеоплаченным(Data.Instance.Ключ,
                text => ShowReport(text, "Распечатанные и неоплаченные"), ShowError, StartLoading, StopLoading);
        }

        /// <summary>
        /// Each tuple becomes one record: Item1 is the ticket code and Item2 is the validation
        /// time, both kept as strings. An empty list still sends a request with no records, and a
        /// null list makes Select throw ArgumentNullException before any request is sent.
        /// </summary>
        private void UploadValidation(List<Tuple<string, string>> строки)
        {
            var записи = строки.Select(с => new ЗаписьОВалидации { ticketCode = с.Item1, validationTime = с.Item2 }).ToList();
            DI.Get<TicketService>().ОтправитьВалидацию(Data.Instance.Ключ, записи,
                DI.Get<IUiMessagesService>().Information, ShowError, StartLoading, StopLoading);
        }
    }
}
