namespace Syvador.Silverlight.Core.Model
{
    using System.ComponentModel;

    /// <summary>
    /// A ticket of an accepted order as the tickets window shows it: TicketEntry under its Russian names.
    /// </summary>
    public class Билет : TicketEntry, INotifyPropertyChanged
    {
        private bool _былОткрыт;

        public Билет(TicketEntry билет)
            : base(билет.Name, билет.Uri, билет.ID, билет.Barcode)
        {
        }

        public string Название => Name;

        public string ШтрихКод => Barcode;

        public bool БылОткрыт
        {
            get => _былОткрыт;
            set
            {
                _былОткрыт = value;
                PropertyChanged?.Invoke(this, new(nameof(БылОткрыт)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
