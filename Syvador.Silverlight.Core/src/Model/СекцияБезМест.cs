namespace Syvador.Silverlight.Core.Model
{
    using System;

    /// <summary>
    /// A block sold by count, without numbered places.
    /// </summary>
    public class СекцияБезМест : Объект
    {
        private int _количествоМест;

        public int Id { get; set; }

        public string Название { get; set; }

        public decimal Цена { get; set; }

        public int ВсегоМест { get; set; }

        public int ОплаченоМест { get; set; }

        public int КоличествоЗабронированных { get; set; }

        /// <summary>
        /// Places still free; an order line taken from the block lowers it.
        /// </summary>
        public int КоличествоМест
        {
            get => _количествоМест;
            set
            {
                _количествоМест = value;
                OnPropertyChanged(nameof(КоличествоМест));
                КоличествоМестИзменилось?.Invoke();
            }
        }

        public event Action КоличествоМестИзменилось;
    }
}
