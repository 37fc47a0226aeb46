/*
 * Loads paid tickets from the ticket service when one of the cashier control's two buttons is
 * clicked: the first button fetches tickets for the selected event and the second fetches tickets
 * across all events. Either way, it opens a ticket window and attaches handlers for sending,
 * printing, cancelling payment, reprinting the order, editing buyer data and commenting. The two
 * fields hold the loaded list and the window that was opened with it, and a later load replaces
 * both. Each service call sets Data.Instance.IsLoading through its last two callbacks and reports
 * failures through DetailedError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;
using ServiceReference1;
using DorraTix.Services;
using DorraTix.UI;

namespace DorraTix.Controllers
{
	public partial class ETicketsController
	{
		/// <summary>
		/// Both buttons lead to the same window setup; they differ only in whether the history is
		/// narrowed to the selected event.
		/// </summary>
		public ETicketsController(ICashierControl cashierControl)
		{
			cashierControl.ETicketsButton.Click += ETicketsClick;
			cashierControl.AllETicketsButton.Click += AllETicketsClick;
		}

		/// <summary>
		/// Passes the selected event's Id, and ShowETickets receives the returned list.
		/// </summary>
		private void ETicketsClick(IButtonBase button) =>
			DI.Get<TicketService>().GetTicketsHistory(Data.Instance.Ключ, Data.Instance.ВыбранноеМероприятие.Id, true, ShowETickets,
				DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

		/// <summary>
		/// Makes the same request without an event Id and hands the result to ShowAllETickets.
		/// </summary>
		private void AllETicketsClick(IButtonBase button) =>
			DI.Get<TicketService>().GetTicketsHistory(Data.Instance.Ключ, true, ShowAllETickets,
				DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

		/// <summary>
		/// Reprints by the ticket's orderCode and the current ticket type, then opens the URL the
		/// service returns in a new browser window ("_blank").
		/// </summary>
		private static void PrintOrder(ИнформацияОБилете билет) =>
			DI.Get<TicketService>().ReprintOrder(Data.Instance.Ключ, билет.orderCode, Data.Instance.ТипБилета, url => System.Windows.Browser.HtmlPage.Window.Navigate(new Uri(url), "_blank"),
				DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

		/// <summary>
		/// Holds the window from the latest ShowETickets or ShowAllETickets call; the search,
		/// cancel and comment handlers read it.
		/// </summary>
		private IETicketsControl _eTicketsControl;
		/// <summary>
		/// Holds the unfiltered list from the latest load, so the shown list can shrink and grow
		/// back as the search text changes.
		/// </summary>
		private List<ИнформацияОБилете> _оплаченныеБилеты;

		/// <summary>
		/// Returns the window only through IETicketsControl, so callers attach handlers and set
		/// Tickets.
		/// </summary>
		private static IETicketsControl ShowPaidTickets()
		{
			var eTicketsWindow = new ETicketsWindow();
			eTicketsWindow.Show();
			return eTicketsWindow;
		}

		private static void UnsoldTicketsPrint(ИнформацияОБилете билет)
		{
			var service = DI.Get<TicketService>();
			service.Распечатать(Data.Instance.Ключ, билет, PrintService.PrintPDF,
				exception =>
				{
					// Both the Operator flag and the anonymous-ticket operator role must hold.
					var isOperatorAnons = Data.Instance.ФлагиПользователя.Contains(LoginFlag.Operator)
						&& Data.Instance.РольПользователя == РольПользователя.РольОператораАнонимныхБилетов;

					// An already printed ticket is recognised only by this text in the exception
					// message. Anonymous-ticket operators get the plain error instead of the
					// notice.
					if (exception.Message.Contains("Билет уже был распечатан!") && !isOperatorAnons)
					{
						var window = new TicketAlreadyPrintedWindow(билет);
						window.Show();
					}
					else
					{
						DI.Get<IUiMessagesService>().DetailedError(exception);
					}
				},
				() => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
		}

		private void SearchBoxTextChanged(ITextBox textBox)
		{
			// Search text of one to three characters leaves the list as it is; filtering starts at
			// four characters, and clearing the box shows every ticket again.
			if (textBox.Text.Length is >= 1 and <= 3)
				return;

			// Builds a fresh list from the full one on every change, so successive searches never
			// narrow an already filtered list.
			_eTicketsControl.Tickets = Filter(textBox).ToList();
		}

		/// <summary>
		/// Matches case-insensitively by lowering both sides; because Name also carries the comment
		/// line, search text can match comment text.
		/// </summary>
		private IEnumerable<ИнформацияОБилете> Filter(ITextBox textBox)
		{
			if (!string.IsNullOrEmpty(textBox.Text))
				return _оплаченныеБилеты.Where(t => t.Name.ToLower().Contains(textBox.Text.ToLower()));

			return _оплаченныеБилеты;
		}

		/// <summary>
		/// Blocks cancelling only when an event is selected and has NoBookingFromApp set; the
		/// service call runs only after the user confirms.
		/// </summary>
		private void CancelPayment(ИнформацияОБилете билет)
		{
			// With no event selected, cancelling is allowed.
			if (Data.Instance.Мероприятие != null && Data.Instance.Мероприятие.NoBookingFromApp)
			{
				DI.Get<IUiMessagesService>().Information("В этом мероприятии нельзя отменять оплату билетов");
				return;
			}

			DI.Get<IUiQuestionService>().Question($"Вы точно хотите отменить оплату билета \"{билет.Name}\"?", () =>
			{
				DI.Get<TicketService>().ОтменитьОплату(Data.Instance.Ключ, билет,
					() =>
					{
						// The row is removed only after the server call succeeds, and the list is
						// passed back through the Tickets setter.
						var ticketsPaid = _eTicketsControl.Tickets;
						// Removes the ticket from both the shown list and the full list, so a
						// later search cannot bring a cancelled ticket back.
						ticketsPaid.Remove(билет);
						_оплаченныеБилеты.Remove(билет);
						_eTicketsControl.Tickets = ticketsPaid;
					},
					DI.Get<IUiMessagesService>().DetailedError,
					() => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
			});
		}

		private void ChangeSupplData(ИнформацияОБилете билет)
		{
			// Sends the entered buyer data to the service; the empty success callback leaves the
			// shown list unchanged.
			new PersonalDataEntryWindow(билет)
			{
			    Ok = данные => DI.Get<TicketService>().ОбновитьДанныеПокупателя(Data.Instance.Ключ, билет, данные, () => { },
			        DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false)
			}.Show();
		}

		private void Комментировать(ИнформацияОБилете билет)
		{
			new CommentEntryWindow
			{
				Ok = comment => DI.Get<TicketService>().УстановитьКомментарий(Data.Instance.Ключ, билет, comment, () =>
				{
					// Every listed ticket with the same PlaceId gets the comment, not only the
					// clicked one.
					foreach (var ticket in _eTicketsControl.Tickets)
					{
						if (ticket.PlaceId != билет.PlaceId)
							continue;

						// The comment is kept as the last line of Name, marked with "🖹 ". A new
						// comment replaces that line, and an empty one removes it.
						var name = ticket.Name.Split([Environment.NewLine], StringSplitOptions.None);
						// For example, Name "Ряд 1" + NewLine + "🖹 VIP" with comment "late" splits
						// into two lines, the second is dropped, and "🖹 late" is added in its
						// place.
						if (name.Length != 0 && name.Last().StartsWith("🖹 "))
							name = name.Take(name.Length - 1).ToArray();

						if (comment.Length > 0)
							name = name.Add("🖹 " + comment);

						// Updates Name on the listed objects in place, without reassigning
						// Tickets.
						ticket.Name = string.Join(Environment.NewLine, name);
					}
				}, DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false)
			}.Show();
		}

		/// <summary>
		/// Passes the e-mail address entered in the window to the service, and a confirmation
		/// message appears on success.
		/// </summary>
		private static void ETicketsSend(ИнформацияОБилете билет)
		{
			new EMailWindow
			{
				Ok = eMail =>
				{
					DI.Get<TicketService>().Отправить(Data.Instance.Ключ, билет, eMail,
						() => DI.Get<IUiMessagesService>().Information("Билет отправлен клиенту по электронной почте"),
						DI.Get<IUiMessagesService>().DetailedError,
						() => Data.Instance.IsLoading = true,
						() => Data.Instance.IsLoading = false);
				}
			}.Show();
		}

		/// <summary>
		/// Stores the list before the initial SearchBoxTextChanged call, because Filter reads it.
		/// </summary>
		private void ShowETickets(List<ИнформацияОБилете> оплаченные)
		{
			_оплаченныеБилеты = оплаченные;
			_eTicketsControl = ShowPaidTickets();

			_eTicketsControl.Send += ETicketsSend;
			_eTicketsControl.Print += UnsoldTicketsPrint;
			_eTicketsControl.CancelPayment += CancelPayment;
			_eTicketsControl.PrintOrder += PrintOrder;
			_eTicketsControl.ChangeSupplData += ChangeSupplData;
			_eTicketsControl.Комментировать += Комментировать;

			_eTicketsControl.SearchBox.TextChanged += SearchBoxTextChanged;
			// Fills the list before any typing. An empty box shows every paid ticket.
			SearchBoxTextChanged(_eTicketsControl.SearchBox);
		}

		/// <summary>
		/// Uses the same wiring as ShowETickets; only the request that produced the list differs.
		/// </summary>
		private void ShowAllETickets(List<ИнформацияОБилете> оплаченные)
		{
			_оплаченныеБилеты = оплаченные;
			_eTicketsControl = ShowPaidTickets();

			_eTicketsControl.Send += ETicketsSend;
			_eTicketsControl.Print += UnsoldTicketsPrint;
			_eTicketsControl.CancelPayment += CancelPayment;
			_eTicketsControl.PrintOrder += PrintOrder;
			_eTicketsControl.ChangeSupplData += ChangeSupplData;
			_eTicketsControl.Комментировать += Комментировать;

			_eTicketsControl.SearchBox.TextChanged += SearchBoxTextChanged;
			// Fills the list right away, as in ShowETickets.
			SearchBoxTextChanged(_eTicketsControl.SearchBox);
		}
	}
}
