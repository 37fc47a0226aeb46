namespace Syvador.Silverlight.Core.Model
{
    using System;
    using System.Collections.Generic;

    public class Секция
    {
        /// <summary>
        /// The "all sections" filter item; its Id 0 stands for the whole hall.
        /// </summary>
        public static readonly Секция Все = new() { Id = 0, Название = "Все", Ряды = new List<Ряд>(), СписокЦен = Array.Empty<decimal>() };

        public int Id { get; set; }

        public string Название { get; set; }

        public decimal[] СписокЦен { get; set; }

        public double CenterX { get; set; }

        public double CenterY { get; set; }

        public List<Ряд> Ряды { get; set; }

        public bool IsEnabled { get; set; }

        public override string ToString() => Название;
    }
}
