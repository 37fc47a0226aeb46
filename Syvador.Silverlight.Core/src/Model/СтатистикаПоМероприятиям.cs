namespace Syvador.Silverlight.Core.Model
{
    using ServiceReference1;

    /// <summary>
    /// Sales per event of the signed-in point of sale over a period.
    /// </summary>
    public class СтатистикаПоМероприятиям
    {
        public ActionSales[] sales { get; set; }
    }
}
