/*
 * Pairs a certificate id with an amount; readableValue formats the amount for display, and the
 * amount -1 is shown as an arbitrary-value label instead.
 */
namespace Syvador.Silverlight.Core.Model
{
    using System.Globalization;

    public class CertificateValueEntry
    {
        public CertificateValueEntry(long id, decimal value)
        {
            this.id = id;
            this.value = value;
        }

        public long id { get; private set; }

        public decimal value { get; private set; }

        public int customValue { get; set; }

        public string readableValue
        {
            get
            {
                // Example: 500 gives "500 ₽" and 1500.50 gives "1500.50 ₽"; the invariant culture
                // keeps the dot separator.
                if (value == decimal.MinusOne)
                    return "Произвольная стоимость";
                else
                    return value.ToString(CultureInfo.InvariantCulture) + " ₽";
            }
        }
    }
}
