namespace Syvador.Silverlight.Core.Model
{
    /// <summary>
    /// A line of the client's order (Заказ): a place or a count from a seatless block.
    /// </summary>
    public abstract class OrderItem
    {
        public abstract int Id { get; }

        public abstract decimal Стоимость { get; }
    }
}
