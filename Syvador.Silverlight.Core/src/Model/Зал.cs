namespace Syvador.Silverlight.Core.Model
{
    using System.Collections.Generic;
    using System.Windows.Media;
    using SixLabors.ImageSharp;
    using SixLabors.ImageSharp.PixelFormats;

    public class Зал
    {
        public string Название { get; set; }

        public string Адрес { get; set; }

        public List<Секция> Секции { get; set; }

        public List<СекцияБезМест> СекцииБезМест { get; set; }

        public ImageSource Изображение { get; set; }

        public ImageSource BackgroundImage { get; set; }

        /// <summary>
        /// The hall image's pixels, read by the scheme editor to find seats.
        /// </summary>
        public Image<Rgb24> PixelMap { get; set; }

        public override string ToString() => Название;
    }
}
