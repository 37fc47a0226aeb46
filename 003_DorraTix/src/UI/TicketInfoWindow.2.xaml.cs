using System;
using System.Windows;
using System.Windows.Controls;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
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
			// A new client and handler are made for each search, so a handler only receives its
			// own click's result.
			Service1Client service = new Service1Client();
			service.TicketInfoCompleted += (object s, TicketInfoCompletedEventArgs evt) =>
			{
				ShowTicketInfo(evt.Result);
				Data.Instance.IsLoading = false;
			};

			Data.Instance.IsLoading = true;
			service.TicketInfoAsync(Data.Instance.Ключ, textBoxInvoiceNumber.Text);
		}

		private void ShowTicketInfo(TicketInfoResult res)
		{
			// A null actionName means the ticket was not found. Row and seat lines appear only
			// when row is non-empty, and row must not be null. AccountingType 1 adds the "Вне
			// учёта" line.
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
