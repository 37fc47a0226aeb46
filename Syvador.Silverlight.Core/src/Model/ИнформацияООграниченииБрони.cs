/*
 * Holds one point of sale's booking limit row, with an enabled flag the row binds to. enabled is
 * the only property that notifies.
 */
namespace Syvador.Silverlight.Core.Model
{
    /// <summary>
    /// Booking limit of one point of sale.
    /// </summary>
    public class ИнформацияООграниченииБрони : Объект
    {
        private bool _enabled;

        public ИнформацияООграниченииБрони(string posName, long posID, long limit, bool enabled)
        {
            this.posName = posName;
            this.posID = posID;
            this.limit = limit;
            _enabled = enabled;
        }

        public string posName { get; private set; }

        public long posID { get; private set; }

        /// <summary>
        /// Settable, but raises no change notification.
        /// </summary>
        public long limit { get; set; }

        public bool enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                // notEnabled is derived, so its bindings are notified as well.
                OnPropertyChanged(nameof(enabled));
                OnPropertyChanged(nameof(notEnabled));
            }
        }

        public bool notEnabled => !enabled;
    }
}
