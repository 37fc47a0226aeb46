/*
 * An order line for one place; its Id and price are read from the place on each access.
 */
namespace Syvador.Silverlight.Core.Model
{
    public class ЗаказСМестом : OrderItem
    {
        public ЗаказСМестом(Место место)
        {
            Место = место;
        }

        public Место Место { get; private set; }

        public override int Id => Место.Id;

        public override decimal Стоимость => Место.Цена;
    }
}
