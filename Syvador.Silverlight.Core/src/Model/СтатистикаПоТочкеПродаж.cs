/*
 * Plain holder for one point of sale's figures: its name, sales and booking sums and counts, then
 * certificate figures. The certificate counts are int and every other number is decimal.
 */
namespace Syvador.Silverlight.Core.Model
{
    public class СтатистикаПоТочкеПродаж
    {
        public string НазваниеТочки { get; set; }

        public decimal СуммаПродаж { get; set; }

        public decimal КоличествоБилетов { get; set; }

        public decimal СуммаБрони { get; set; }

        public decimal КоличествоБрони { get; set; }

        public int СертификатовИспользованоШтук { get; set; }

        public decimal СертификатовИспользованоСумма { get; set; }

        public decimal СертификатовСумма { get; set; }

        public int СертификатовШтук { get; set; }
    }
}
