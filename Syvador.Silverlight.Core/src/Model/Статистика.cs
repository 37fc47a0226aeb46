/*
 * Holds one decimal sales total and has no logic or other state.
 */
namespace Syvador.Silverlight.Core.Model
{
    public class Статистика
    {
        public decimal СуммаПродаж { get; set; }
    }
}
