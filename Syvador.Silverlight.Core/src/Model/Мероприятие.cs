namespace Syvador.Silverlight.Core.Model
{
    using System.Collections.Generic;
    using ServiceReference1;

    public class Мероприятие : МероприятиеКратко
    {
        /// <summary>
        /// The scheme holds the places of one section only (the server's short result).
        /// </summary>
        public bool КороткийФормат { get; set; }

        public List<Место> Места { get; set; }

        public List<SectionPoint> УглыСекций { get; set; }

        public decimal[] СписокЦен { get; set; }
    }
}
