namespace Syvador.Silverlight.Core.Model
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The tickets of the order the service has just accepted.
    /// </summary>
    public class ПринятыйЗаказ
    {
        public ПринятыйЗаказ(IEnumerable<TicketEntry> билеты)
        {
            Билеты = билеты.Select(билет => new Билет(билет)).ToList();
        }

        public List<Билет> Билеты { get; private set; }
    }
}
