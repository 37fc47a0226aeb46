namespace Syvador.Silverlight.Core.Model
{
    /// <summary>
    /// One point of a chart: a label and its value.
    /// </summary>
    public class ПараДляДиаграммы
    {
        public string Название { get; set; }

        public decimal Значение { get; set; }
    }
}
