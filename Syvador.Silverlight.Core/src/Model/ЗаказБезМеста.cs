/*
 * An order line for a seatless block; its Id and price are read from the block on each access.
 */
namespace Syvador.Silverlight.Core.Model
{
    public class ЗаказБезМеста : OrderItem
    {
        public ЗаказБезМеста(СекцияБезМест секция)
        {
            Секция = секция;
        }

        public СекцияБезМест Секция { get; private set; }

        public override int Id => Секция.Id;

        public override decimal Стоимость => Секция.Цена;
    }
}
