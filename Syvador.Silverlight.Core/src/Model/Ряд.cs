namespace Syvador.Silverlight.Core.Model
{
    public class Ряд
    {
        /// <summary>
        /// The "all rows" filter item: Id 0 and an empty Номер.
        /// </summary>
        public static readonly Ряд Все = new() { Id = 0, Номер = "" };

        public int Id { get; set; }

        public string Номер { get; set; }

        public int КоличествоМест { get; set; }

        public Секция Section { get; set; }

        public override string ToString() => ReferenceEquals(this, Все) ? "Все" : Номер;
    }
}
