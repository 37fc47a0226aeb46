namespace Syvador.Silverlight.Core.Model
{
    using System.Collections.ObjectModel;
    using System.Linq;

    /// <summary>
    /// The order being put together. Adding a place marks it Выбрано; taking it out gives the place
    /// back its server state. A line from a seatless block takes one free place of the block.
    /// </summary>
    public class Заказ : Объект
    {
        public Заказ()
        {
            OrderItems.CollectionChanged += (sender, e) =>
                                            {
                                                OnPropertyChanged(nameof(Сумма));
                                                OnPropertyChanged(nameof(Количество));
                                            };
        }

        public ObservableCollection<OrderItem> OrderItems { get; } = new();

        public decimal Сумма => OrderItems.Sum(item => item.Стоимость);

        public int Количество => OrderItems.Count;

        /// <summary>
        /// A place already in the order is not added again.
        /// </summary>
        public void Добавить(OrderItem item)
        {
            if (item is ЗаказСМестом сМестом)
            {
                if (OrderItems.OfType<ЗаказСМестом>().Any(x => x.Место.Id == сМестом.Место.Id))
                    return;

                сМестом.Место.Состояние = СостояниеМеста.Выбрано;
            }

            if (item is ЗаказБезМеста безМеста)
                безМеста.Секция.КоличествоМест--;

            OrderItems.Add(item);
        }

        public void Удалить(OrderItem item)
        {
            if (OrderItems.Remove(item))
                Вернуть(item);
        }

        public void Очистить()
        {
            foreach (var item in OrderItems)
                Вернуть(item);

            OrderItems.Clear();
        }

        private static void Вернуть(OrderItem item)
        {
            if (item is ЗаказСМестом сМестом)
                сМестом.Место.Состояние = сМестом.Место.State;

            if (item is ЗаказБезМеста безМеста)
                безМеста.Секция.КоличествоМест++;
        }
    }
}
