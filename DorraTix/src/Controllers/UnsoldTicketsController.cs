/*
 * Drives the unsold-tickets window from the cashier view: one button fetches ticket history for
 * Data.Instance.ВыбранноеМероприятие, the other without an event Id, and each result opens a new
 * UnsoldTicketsWindow wired to this controller's handlers. The fetched list stays in
 * _неоплаченныеБилеты, and the window shows what Filter keeps by search text and autoSalesOnly.
 * Pay and unbook remove a ticket from both lists, while certificate and comment actions rewrite
 * Name on matching displayed tickets. TicketService calls take Data.Instance.Ключ, report errors
 * through DetailedError and pass two callbacks that set Data.Instance.IsLoading to true and to
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;
using ServiceReference1;
using DorraTix.Services;
using DorraTix.UI;

namespace DorraTix.Controllers
{
    public partial class UnsoldTicketsController
    {
        /// <summary>
        /// The two handlers differ only in whether the history request is scoped to the selected
        /// event and in which Show method receives the result.
        /// </summary>
        public UnsoldTicketsController(ICashierControl cashierControl)
        {
            cashierControl.UnsoldTicketsButton!.Click += UnsoldTicketsClick;
            cashierControl.AllUnsoldTicketsButton!.Click += AllUnsoldTicketsClick;
        }

        /// <summary>
        /// Reads Data.Instance.ВыбранноеМероприятие.Id at click time, so the request uses whichever
        /// event is selected then; the returned list goes to ShowEventUnsoldTickets.
        /// </summary>
        private void UnsoldTicketsClick(IButtonBase button) =>
            DI.Get<TicketService>().GetTicketsHistory(Data.Instance.Ключ, Data.Instance.ВыбранноеМероприятие.Id, false, ShowEventUnsoldTickets,
                DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

        /// <summary>
        /// Same request without an event Id; ShowAllUnsoldTickets receives the result.
        /// </summary>
        private void AllUnsoldTicketsClick(IButtonBase button) =>
            DI.Get<TicketService>().GetTicketsHistory(Data.Instance.Ключ, false, ShowAllUnsoldTickets,
                DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

        /// <summary>
        /// Creates and shows a new UnsoldTicketsWindow on each call; both Show methods cast the
        /// returned control back to UnsoldTicketsWindow to reach its checkbox, and that cast holds
        /// because of the concrete type built here.
        /// </summary>
        private static IUnsoldTicketsControl ShowUnsoldTickets()
        {
            var res = new UnsoldTicketsWindow();

            res.Show();

            return res;
        }

        /// <summary>
        /// Opens an EMailWindow; when it confirms with an address, the ticket is sent there and
        /// success shows an information message. The unsold list is not touched, so the method
        /// needs no instance state.
        /// </summary>
        private static void ETicketsSend(ИнформацияОБилете билет)
        {
            var window = new EMailWindow
            {
                Ok = (to) =>
                     {
                         DI.Get<TicketService>().Отправить(Data.Instance.Ключ, билет, to,
                             () => DI.Get<IUiMessagesService>().Information("Билет отправлен клиенту по электронной почте"),
                             DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
                     }
            };
            window.Show();
        }

        /// <summary>
        /// Search text of one to three characters leaves the displayed list as it is; empty text or
        /// four or more characters refilter. Example: typing "a", "ab", "abc" keeps the previous
        /// list, "abcd" filters by "abcd", and clearing the box shows every ticket that
        /// autoSalesOnly allows.
        /// </summary>
        private void SearchBoxTextChanged(ITextBox textBox)
        {
            var length = textBox.Text!.Length;

            if (length is >= 1 and <= 3)
                return;

            _unsoldTicketsControl!.Tickets = Filter(textBox).ToList();
        }

        /// <summary>
        /// Full list from the last fetch; Filter works only from it, so a removal must happen here
        /// too or a later filter brings the ticket back.
        /// </summary>
        List<ИнформацияОБилете>? _неоплаченныеБилеты;
        /// <summary>
        /// Window opened last; the handlers write to this field, and each button click replaces it.
        /// </summary>
        IUnsoldTicketsControl? _unsoldTicketsControl;
        /// <summary>
        /// When true, Filter keeps only tickets with autoSaleUpcoming set; it is reset to false
        /// each time a window opens.
        /// </summary>
        bool autoSalesOnly;

        /// <summary>
        /// Returns a lazy sequence over _неоплаченныеБилеты: with search text, a ticket needs a
        /// Name containing it (current culture, case ignored) and, if autoSalesOnly,
        /// autoSaleUpcoming; without text only the second test applies. For example, "рок" matches
        /// the Name "Рок-концерт". Callers call ToList before assigning to Tickets.
        /// </summary>
        IEnumerable<ИнформацияОБилете> Filter(ITextBox textBox)
        {
            if (!string.IsNullOrEmpty(textBox.Text))
                return _неоплаченныеБилеты!.Where(t => t.Name!.Contains(textBox.Text!, StringComparison.CurrentCultureIgnoreCase) && (!autoSalesOnly || t.autoSaleUpcoming));
            else
                return _неоплаченныеБилеты!.Where(t => !autoSalesOnly || t.autoSaleUpcoming);
        }

        /// <summary>
        /// Opens PersonalDataEntryWindow for the ticket and sends the entered data with
        /// ОбновитьДанныеПокупателя; the success callback is empty, so the displayed list is not
        /// changed afterwards.
        /// </summary>
        void ChangeSupplData(ИнформацияОБилете билет)
        {
            new PersonalDataEntryWindow(билет)
            {
                Ok = (personalData) =>
                {
                    DI.Get<TicketService>().ОбновитьДанныеПокупателя(Data.Instance.Ключ, билет, personalData, () => { },
                        DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
                }
            }.Show();
        }

        /// <summary>
        /// After confirmation the ticket is paid with null personal data; PayTicket does the work.
        /// </summary>
        private void UnsoldTicketsPay(ИнформацияОБилете билет)
        {
            DI.Get<IUiQuestionService>().Question("Вы точно хотите оплатить билет \"" + билет.Name + "\"?", () => PayTicket(билет, null));
        }

        /// <summary>
        /// On success the ticket is removed from the list read from Tickets and from the full list,
        /// then that same list is assigned back to Tickets so the control's setter runs with the
        /// shortened list.
        /// </summary>
        void PayTicket(ИнформацияОБилете билет, PersonalDataEntry данные) =>
            DI.Get<TicketService>().Оплатить(Data.Instance.Ключ, билет, данные,
                () =>
                {
                    var tickets = _unsoldTicketsControl!.Tickets;
                    tickets.Remove(билет);
                    _неоплаченныеБилеты!.Remove(билет);
                    _unsoldTicketsControl.Tickets = tickets;
                },
                DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

        /// <summary>
        /// Thin wrapper around Отменить; the caller supplies onSuccess, so updating the lists stays
        /// with UnsoldTicketsUnbook.
        /// </summary>
        static void UnbookSeat(ИнформацияОБилете билет, Action onSuccess) =>
            DI.Get<TicketService>().Отменить(Data.Instance.Ключ, билет, onSuccess,
                DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

        /// <summary>
        /// The order's invoice, as the cashless requisites window promises; it opens in the browser.
        /// </summary>
        static void UnsoldTicketsPrintOrder(ИнформацияОБилете билет) =>
            DI.Get<TicketService>().getInvoice(Data.Instance.Ключ, билет.orderCode, uri => System.Windows.Browser.HtmlPage.Window.Navigate(uri, "_blank"),
                DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

        /// <summary>
        /// Asks for confirmation, then unbooks and, on success, removes the ticket from both lists
        /// the same way PayTicket does.
        /// </summary>
        void UnsoldTicketsUnbook(ИнформацияОБилете билет)
        {
            DI.Get<IUiQuestionService>().Question("Вы точно хотите отменить бронь билета \"" + билет.Name + "\"?",
                () =>
                {
                    UnbookSeat(
                        билет,
                        () =>
                        {
                            var tickets = _unsoldTicketsControl!.Tickets;
                            tickets.Remove(билет);
                            _неоплаченныеБилеты!.Remove(билет);
                            _unsoldTicketsControl.Tickets = tickets;
                        });

                });
        }

        /// <summary>
        /// Hands the service result to PrintService.PrintPDF; the displayed list is not changed, so
        /// a printed ticket stays in the window.
        /// </summary>
        private static void UnsoldTicketsPrint(ИнформацияОБилете билет)
        {
            DI.Get<TicketService>().Распечатать(Data.Instance.Ключ, билет, PrintService.PrintPDF,
            exception =>
            {
                // isAdministrator is true only with both the Администратор login flag and the Администратор
                // role.
                var isAdministrator = Data.Instance.ФлагиПользователя.Contains(LoginFlag.Администратор) && Data.Instance.РольПользователя == РольПользователя.Администратор;
                // An "already printed" error opens TicketAlreadyPrintedWindow only when isAdministrator is
                // false. Any other error, or any error with isAdministrator true, shows full details.
                if (exception.Message.Contains("Билет уже был распечатан!") && !isAdministrator)
                {
                    new TicketAlreadyPrintedWindow(билет).Show();
                }
                else
                {
                    DI.Get<IUiMessagesService>().DetailedError(exception);
                }
            },
            () => Data.Instance.IsLoading = true,
            () => Data.Instance.IsLoading = false);
        }

        /// <summary>
        /// Opens CertificateEntryWindow; the entered code is applied to the ticket's whole order
        /// through orderCode, and OnApplyCertificate receives the code and the returned
        /// AppliedCertificateInfo.
        /// </summary>
        void ПрименитьСертификат(ИнформацияОБилете билет)
        {
            new CertificateEntryWindow
            {
                Ok = (code) =>
                {
                    DI.Get<TicketService>().ПрименитьСертификат(Data.Instance.Ключ, билет.orderCode, code, certificateInfo => OnApplyCertificate(билет, code, certificateInfo), (ex) => { DI.Get<IUiMessagesService>().DetailedError(ex); }, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
                }
            }.Show();
        }

        /// <summary>
        /// Only tickets in the current Tickets list are marked, so tickets hidden by the filter
        /// keep their old flags. Each application appends another line to Name, and since Filter
        /// searches Name, the appended text becomes searchable.
        /// </summary>
        private void OnApplyCertificate(ИнформацияОБилете билет, string code, ServiceReference1.AppliedCertificateInfo certificateInfo)
        {
            // обновим установленный статус для всех билетов данного заказа
            foreach (var t in _unsoldTicketsControl!.Tickets)
            {
                if (t.orderCode == билет.orderCode)
                {
                    t.certificateNotApplied = false;
                    t.certificateApplied = true;
                    t.Name += Environment.NewLine + "Сертификат " + code + " применён к заказу на сумму: " + certificateInfo.amount;
                }
            }
        }

        /// <summary>
        /// Opens CommentEntryWindow and stores the comment with УстановитьКомментарий; on success
        /// OnCommentary rewrites the displayed name.
        /// </summary>
        void Комментировать(ИнформацияОБилете билет)
        {
            new CommentEntryWindow
            {
                Ok = (comment) =>
                {
                    DI.Get<TicketService>().УстановитьКомментарий(Data.Instance.Ключ, билет, comment, () => OnCommentary(билет, comment), (ex) => { DI.Get<IUiMessagesService>().DetailedError(ex); }, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
                }
            }.Show();
        }
        /// <summary>
        /// Matches by PlaceId rather than orderCode, so only that seat's entries change. Name is
        /// split into lines; a last line starting with "🖹 " is the previous comment and is dropped,
        /// and a non-empty comment is appended with that marker. Example: lines "Seat 5" and "🖹
        /// old" with comment "new" become "Seat 5" and "🖹 new"; with an empty comment only "Seat 5"
        /// remains.
        /// </summary>
        void OnCommentary(ИнформацияОБилете билет, string comment)
        {
            foreach (var t in _unsoldTicketsControl!.Tickets)
            {
                if (t.PlaceId == билет.PlaceId)
                {
                    var words = t.Name!.Split([Environment.NewLine], StringSplitOptions.None);

                    if (words.Length > 0 && words.Last().StartsWith("🖹 "))
                        words = words.Take(words.Length - 1).ToArray();

                    if (comment.Length > 0)
                        words = words.Add("🖹 " + comment);

                    t.Name = string.Join(Environment.NewLine, words);
                }
            }
        }


        /// <summary>
        /// Confirmation first, then ОтменитьСертификат for the whole order by orderCode.
        /// </summary>
        void ОтменитьСертификат(ИнформацияОБилете билет)
        {
            DI.Get<IUiQuestionService>().Question("Отменить сертификат к заказу?",
                                                  () =>
                                                  {
                                                      DI.Get<TicketService>().ОтменитьСертификат(Data.Instance.Ключ, билет.orderCode, () => OnCancelCertificate(билет), (ex) => { DI.Get<IUiMessagesService>().DetailedError(ex); }, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
                                                  }
            );
        }

        /// <summary>
        /// Reverses OnApplyCertificate's flags for displayed tickets of the same order; Name gets
        /// another line rather than losing the applied line, so both lines stay visible.
        /// </summary>
        private void OnCancelCertificate(ИнформацияОБилете билет)
        {
            // обновим установленный статус для всех билетов данного заказа
            foreach (var t in _unsoldTicketsControl!.Tickets)
            {
                if (t.orderCode == билет.orderCode)
                {
                    t.certificateNotApplied = true;
                    t.certificateApplied = false;
                    t.Name += Environment.NewLine + "Сертификат отменён!";
                }
            }
        }

        /// <summary>
        /// Each call replaces the full list and the current window, and resets autoSalesOnly so a
        /// filter chosen in an earlier window does not carry over.
        /// </summary>
        void ShowEventUnsoldTickets(List<ИнформацияОБилете> неоплаченные)
        {
            _неоплаченныеБилеты = неоплаченные;
            autoSalesOnly = false;

            _unsoldTicketsControl = ShowUnsoldTickets();
            _unsoldTicketsControl.Pay += UnsoldTicketsPay;
            _unsoldTicketsControl.Print += UnsoldTicketsPrint;
            _unsoldTicketsControl.PrintOrder += UnsoldTicketsPrintOrder;
            _unsoldTicketsControl.Send += ETicketsSend;
            _unsoldTicketsControl.ПрименитьСертификат += ПрименитьСертификат;
            _unsoldTicketsControl.ОтменитьСертификат += ОтменитьСертификат;
            _unsoldTicketsControl.ChangeSupplData += ChangeSupplData;
            _unsoldTicketsControl.Комментировать += Комментировать;
            _unsoldTicketsControl.Unbook += UnsoldTicketsUnbook;
            _unsoldTicketsControl.SearchBox.TextChanged += SearchBoxTextChanged;

            // Running the search handler once gives the new window its first list.
            SearchBoxTextChanged(_unsoldTicketsControl.SearchBox);


            // The checkbox is hidden when no ticket has autoSaleUpcoming; otherwise its label
            // shows the count, so 3 such tickets among 10 give "(3 шт.)".
            var number = _неоплаченныеБилеты!.Count(x => x.autoSaleUpcoming);
            var rawWindow = (UnsoldTicketsWindow)_unsoldTicketsControl;

            if (number == 0)
                rawWindow.checkBoxAutosaleFilter.Visibility = Visibility.Collapsed;
            else
            {
                rawWindow.checkBoxAutosaleFilter.Visibility = Visibility.Visible;
                rawWindow.checkBoxAutosaleFilter.Content = $"Отобразить только билеты с автоотменой ({number} шт.)";
            }

            // A null or false IsChecked clears the flag; the list is rebuilt from the current
            // search text through Filter directly, so here even one to three characters do filter.
            rawWindow.checkBoxAutosaleFilter.Click += (_, _) =>
            {
                if (rawWindow.checkBoxAutosaleFilter.IsChecked == true)
                {
                    autoSalesOnly = true;
                }
                else
                {
                    autoSalesOnly = false;
                }

                _unsoldTicketsControl!.Tickets = Filter(_unsoldTicketsControl.SearchBox).ToList();
            };
        }

        /// <summary>
        /// Same window set-up and auto-cancel checkbox logic as ShowEventUnsoldTickets.
        /// </summary>
        void ShowAllUnsoldTickets(List<ИнформацияОБилете> неоплаченные)
        {
            // Both Show methods share the same three fields, so this replaces whatever list and
            // window either of them set before.
            _неоплаченныеБилеты = неоплаченные;
            autoSalesOnly = false;

            _unsoldTicketsControl = ShowUnsoldTickets();
            _unsoldTicketsControl.Pay += UnsoldTicketsPay;
            _unsoldTicketsControl.Print += UnsoldTicketsPrint;
            _unsoldTicketsControl.PrintOrder += UnsoldTicketsPrintOrder;
            _unsoldTicketsControl.Send += ETicketsSend;
            _unsoldTicketsControl.ПрименитьСертификат += ПрименитьСертификат;
            _unsoldTicketsControl.ОтменитьСертификат += ОтменитьСертификат;
            _unsoldTicketsControl.Unbook += UnsoldTicketsUnbook;
            _unsoldTicketsControl.ChangeSupplData += ChangeSupplData;
            _unsoldTicketsControl.Комментировать += Комментировать;
            _unsoldTicketsControl.SearchBox.TextChanged += SearchBoxTextChanged;

            SearchBoxTextChanged(_unsoldTicketsControl.SearchBox);


            var number = _неоплаченныеБилеты!.Count(x => x.autoSaleUpcoming);
            var rawWindow = (UnsoldTicketsWindow)_unsoldTicketsControl;

            if (number == 0)
                rawWindow.checkBoxAutosaleFilter.Visibility = Visibility.Collapsed;
            else
            {
                rawWindow.checkBoxAutosaleFilter.Visibility = Visibility.Visible;
                rawWindow.checkBoxAutosaleFilter.Content = $"Отобразить только билеты с автоотменой ({number} шт.)";
            }

            // Same rebuild as in ShowEventUnsoldTickets: the list follows the current search text
            // even when it is one to three characters long.
            rawWindow.checkBoxAutosaleFilter.Click += (sender, args) =>
            {
                if (rawWindow.checkBoxAutosaleFilter.IsChecked == true)
                {
                    autoSalesOnly = true;
                }
                else
                {
                    autoSalesOnly = false;
                }

                _unsoldTicketsControl!.Tickets = Filter(_unsoldTicketsControl.SearchBox).ToList();
            };
        }
    }
}
