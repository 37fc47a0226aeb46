/*
 * Holds one point of sale's permission to sell an event, plus a permitted flag for each price that
 * the price list edits. The server's prices are copied into Цена objects, so ticking in the UI
 * changes only these copies until they are sent.
 */
namespace Syvador.Silverlight.Core.Model
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using ServiceReference1;

    /// <summary>
    /// Whether a point of sale may sell an event, and which of its prices.
    /// </summary>
    public class ИнформацияОРазрешенииНаПродажуИЦенах : Объект
    {
        private bool _allowed;
        /// <summary>
        /// Starts Collapsed, and changes notify bindings.
        /// </summary>
        private Visibility _expanded = Visibility.Collapsed;

        public ИнформацияОРазрешенииНаПродажуИЦенах(string posName, long posID, int actionID, bool allowed, PricePermission[] prices)
        {
            this.posName = posName;
            this.posID = posID;
            this.actionID = actionID;
            _allowed = allowed;
            // A null prices array gives an empty list rather than null.
            pricePermissions = (prices ?? new PricePermission[0]).Select(x => new Цена { price = x.price, permitted = x.permitted }).ToList();
        }

        public string posName { get; private set; }

        public long posID { get; private set; }

        public long actionID { get; private set; }

        public bool allowed
        {
            get => _allowed;
            set
            {
                _allowed = value;
                OnPropertyChanged(nameof(allowed));
                // notAllowed is derived, so it is notified together with allowed.
                OnPropertyChanged(nameof(notAllowed));
            }
        }

        public bool notAllowed => !allowed;

        public Visibility expanded
        {
            get => _expanded;
            set
            {
                _expanded = value;
                OnPropertyChanged(nameof(expanded));
            }
        }

        /// <summary>
        /// The private setter means the list is built once; afterwards its items change only
        /// through their permitted flag.
        /// </summary>
        public List<Цена> pricePermissions { get; private set; }

        public class Цена : Объект
        {
            private bool _permitted;

            /// <summary>
            /// price raises no notification; only permitted does.
            /// </summary>
            public decimal price { get; set; }

            public bool permitted
            {
                get => _permitted;
                set
                {
                    _permitted = value;
                    OnPropertyChanged(nameof(permitted));
                }
            }
        }
    }
}
