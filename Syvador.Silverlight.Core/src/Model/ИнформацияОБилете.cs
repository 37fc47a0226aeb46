/*
 * Holds one sold or booked ticket for a history list row and derives the texts and visibilities
 * the row binds to. Values come once through the constructor. Only Name and the certificate flag
 * can change later, and both raise change notifications. The other derived properties rest on
 * values with private setters that are set only in the constructor, so they don't notify.
 */
namespace Syvador.Silverlight.Core.Model
{
    using System;
    using System.Windows;
    using ServiceReference1;

    /// <summary>
    /// A sold or booked ticket from the history lists (unsold and e-tickets windows).
    /// </summary>
    public class ИнформацияОБилете : Объект
    {
        private string _name;
        private bool _certificateApplied;

        public ИнформацияОБилете(string name, PersonalDataEntry данныеПокупателя, int placeId, bool безнал, bool printed, string orderCode,
            string ticketCode, bool autoSaleUpcoming, DateTime bookDate, DateTime printDate, AppliedCertificateInfo certificateInfo)
        {
            _name = name;
            ДанныеПокупателя = данныеПокупателя;
            PlaceId = placeId;
            Безнал = безнал;
            Printed = printed;
            this.orderCode = orderCode;
            this.ticketCode = ticketCode;
            this.autoSaleUpcoming = autoSaleUpcoming;
            BookDate = bookDate;
            PrintDate = printDate;
            // Only whether a certificate was applied is kept, not the certificate itself.
            _certificateApplied = certificateInfo != null;
        }

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public PersonalDataEntry ДанныеПокупателя { get; private set; }

        public int PlaceId { get; private set; }

        /// <summary>
        /// Same value as PlaceId under a second name.
        /// </summary>
        public int TicketId => PlaceId;

        public bool Безнал { get; private set; }

        public bool Printed { get; private set; }

        public string orderCode { get; private set; }

        public string ticketCode { get; private set; }

        public bool autoSaleUpcoming { get; private set; }

        public DateTime BookDate { get; private set; }

        public DateTime PrintDate { get; private set; }

        public bool certificateApplied
        {
            get => _certificateApplied;
            set
            {
                _certificateApplied = value;
                OnPropertyChanged(nameof(certificateApplied));
                // certificateNotApplied is derived, so its bindings are told as well.
                OnPropertyChanged(nameof(certificateNotApplied));
            }
        }

        public bool certificateNotApplied
        {
            get => !certificateApplied;
            // Setting the inverse sets certificateApplied, which notifies both names.
            set => certificateApplied = !value;
        }

        /// <summary>
        /// Only a ticket booked for cash can be paid here.
        /// </summary>
        public bool билетНал => !Безнал;

        /// <summary>
        /// "g" gives the short date and time in the current culture; a printed ticket shows its
        /// print date, otherwise its booking date.
        /// </summary>
        public string PrintedNotice => Printed ? $"Распечатан {PrintDate:g}" : $"Забронирован {BookDate:g}";

        public Visibility TicketPrintedVisibility => Printed ? Visibility.Visible : Visibility.Collapsed;

        public Visibility TicketAutosaleVisibility => autoSaleUpcoming ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>
        /// The opposite of TicketPrintedVisibility: the print action shows only for a ticket not
        /// yet printed.
        /// </summary>
        public Visibility TicketPrintActionVisible => Printed ? Visibility.Collapsed : Visibility.Visible;

        /// <summary>
        /// This and the next three are always Visible, whatever the ticket's state.
        /// </summary>
        public Visibility TicketActionsVisible => Visibility.Visible;

        public Visibility TicketCancelActionVisible => Visibility.Visible;

        public Visibility TicketCancelPaidActionVisible => Visibility.Visible;

        public Visibility SendActionVisible => Visibility.Visible;
    }
}
