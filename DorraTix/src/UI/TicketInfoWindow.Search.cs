/*
 * Looks up a ticket by the number typed into textBoxInvoiceNumber through TicketService. It writes
 * a multi-line description of the result into TicketInfo and switches the loading flag around the
 * request.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;
using DorraTix.Services;
using ServiceReference1;

namespace DorraTix.UI
{

	public partial class TicketInfoWindow : ChildWindow
	{
		public TicketInfoWindow()
		{
			this.InitializeComponent();
		}

		private void SearchClick(object sender, RoutedEventArgs e)
		{
			// A number that does not parse is sent as 0, which no ticket has.
			long.TryParse(textBoxInvoiceNumber.Text, out var номер);
			DI.Get<TicketService>().ИнформацияОБилете(Data.Instance.Ключ, номер, ShowTicketInfo,
				DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
		}

		private void ShowTicketInfo(TicketInfoResult res)
		{
			// A result with no actionName is shown as not found.
			if (res.actionName == null)
				TicketInfo.Text = "Билет с таким номером не найден.";
			else
				TicketInfo.Text = "Мероприятие: " + res.actionName + Environment.NewLine + "Секция: " + res.section + Environment.NewLine + ((res.row.Length > 0) ? res.row + Environment.NewLine : "") + ((res.row.Length > 0) ? "Место: " + res.position + Environment.NewLine : "") + "Касса: " + res.posName + Environment.NewLine +
					(res.deleted ? "Удалён" + Environment.NewLine : "") +
					(res.paid ? "Оплачен" + Environment.NewLine : "") +
					((res.AccountingType == 1) ? "Вне учёта" + Environment.NewLine : "");
		}
	}
}
