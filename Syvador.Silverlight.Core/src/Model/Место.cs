namespace Syvador.Silverlight.Core.Model
{
    using System.Windows;

    public class Место : Объект
    {
        private СостояниеМеста _состояние;
        private bool _isDisabled;

        public int Id { get; set; }

        public string Номер { get; set; }

        public int НомерЦифровой => int.TryParse(Номер, out var номер) ? номер : 0;

        /// <summary>
        /// The place's position number on the server, sent back in order lines.
        /// </summary>
        public int Position { get; set; }

        public decimal Цена { get; set; }

        /// <summary>
        /// State as shown now (an order marks it Выбрано).
        /// </summary>
        public СостояниеМеста Состояние
        {
            get => _состояние;
            set
            {
                _состояние = value;
                OnPropertyChanged(nameof(Состояние));
            }
        }

        /// <summary>
        /// State as the server gave it.
        /// </summary>
        public СостояниеМеста State { get; set; }

        /// <summary>
        /// True when the filter hides the place.
        /// </summary>
        public bool IsDisabled
        {
            get => _isDisabled;
            set
            {
                _isDisabled = value;
                OnPropertyChanged(nameof(IsDisabled));
            }
        }

        public bool IsCornerPoint { get; set; }

        public Point Center { get; set; }

        public Ряд Ряд { get; set; }

        public Секция Секция { get; set; }

        public string ЗабронированоКем { get; set; }

        public int SubplaceCount { get; set; }

        public int Угол { get; set; }

        public string ОписаниеМеста =>
            $"{Секция?.Название}, {Ряд?.Номер}, место {Номер}, {Цена:0.##} {Config.Currency}" +
            (string.IsNullOrEmpty(ЗабронированоКем) ? "" : $", {ЗабронированоКем}");

        public override string ToString() => ОписаниеМеста;
    }
}
