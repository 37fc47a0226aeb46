/*
 * Wraps the server's record of a certificate and derives the dates, texts and button visibilities
 * its row binds to. The derived values are recomputed from serverInfo on each read, so after
 * serverInfo changes, notifyUpdateServerInfo must be called to refresh the row. A deleted
 * certificate is dimmed and hides every action button.
 */
namespace Syvador.Silverlight.Core.Model
{
    using System.Linq;
    using System.Windows;
    using ServiceReference1;

    /// <summary>
    /// A certificate row of the certificates window around the server's record.
    /// </summary>
    public class ИнформацияОСертификате : Объект
    {
        public ИнформацияОСертификате(CertificateInfo2 serverInfo)
        {
            this.serverInfo = serverInfo;
        }

        public CertificateInfo2 serverInfo { get; set; }

        /// <summary>
        /// Call after serverInfo or one of its fields changed, so the row shows it.
        /// </summary>
        public void notifyUpdateServerInfo()
        {
            // Must list every derived property the row binds to; a name left out would keep
            // showing stale data.
            foreach (var name in new[]
                     {
                         nameof(serverInfo), nameof(Opacity), nameof(createDate), nameof(paymentDate), nameof(validDate), nameof(deletedVisible),
                         nameof(deletedOnDate), nameof(lastSentInformationVisible), nameof(lastSentInformation), nameof(printButtonVisible),
                         nameof(sendButtonVisible), nameof(deleteButtonVisible), nameof(changeValidityButtonVisible), nameof(unpayButtonVisible),
                         nameof(payButtonVisible)
                     })
                OnPropertyChanged(name);
        }

        /// <summary>
        /// Gives the latest action whose type is 1, or null when there is none or actions is null;
        /// since OrderBy is stable, a tie on date keeps the one later in list order.
        /// </summary>
        private CertificateAction ПоследняяОтправка => serverInfo.actions?.Where(x => x.type == 1).OrderBy(x => x.date).LastOrDefault();

        private bool Действует => !serverInfo.isDeleted;

        private static Visibility Видимость(bool видно) => видно ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>
        /// Half opacity for a deleted certificate.
        /// </summary>
        public double Opacity => serverInfo.isDeleted ? 0.5 : 1;

        public string createDate => serverInfo.createdOn.ToString("d");

        /// <summary>
        /// A null paidOn shows a dash.
        /// </summary>
        public string paymentDate => serverInfo.paidOn?.ToString("d") ?? "—";

        public string validDate => serverInfo.dateValid.ToString("d");

        public Visibility deletedVisible => Видимость(serverInfo.isDeleted);

        public string deletedOnDate => serverInfo.deletedOn.ToString("d");

        public Visibility lastSentInformationVisible => Видимость(ПоследняяОтправка != null);

        public string lastSentInformation => ПоследняяОтправка == null ? "" : $"{ПоследняяОтправка.date:g} {ПоследняяОтправка.email}";

        public Visibility printButtonVisible => Видимость(Действует);

        /// <summary>
        /// A live paid certificate shows send and unpay but not pay, a live unpaid one shows only
        /// pay of these three, and a deleted one shows none.
        /// </summary>
        public Visibility sendButtonVisible => Видимость(Действует && serverInfo.isPaid);

        public Visibility deleteButtonVisible => Видимость(Действует);

        public Visibility changeValidityButtonVisible => Видимость(Действует);

        public Visibility unpayButtonVisible => Видимость(Действует && serverInfo.isPaid);

        public Visibility payButtonVisible => Видимость(Действует && !serverInfo.isPaid);
    }
}
