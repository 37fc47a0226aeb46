/*
 * Plain holder for one event's name, with its sales and booking sums and counts; the counts are
 * typed decimal.
 */
namespace Syvador.Silverlight.Core.Model
{
    public class СтатистикаПоМероприятию
    {
        public string НазваниеМероприятия { get; set; }

        public decimal СуммаПродаж { get; set; }

        public decimal КоличествоБилетов { get; set; }

        public decimal СуммаБрони { get; set; }

        public decimal КоличествоБрони { get; set; }
    }
}
