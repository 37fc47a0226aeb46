/*
 * Maps a bool to one of two blue brushes for data binding: true gives the half-transparent brush
 * and false the opaque one. Conversion back is not supported.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace DorraTix.UI
{
	public class LinkConverter : IValueConverter
	{
		private static readonly SolidColorBrush Clicked = new SolidColorBrush(Color.FromArgb(128, 0, 0, 255));
		private static readonly SolidColorBrush NotClicked = new SolidColorBrush(Color.FromArgb(255, 0, 0, 255));

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The cast throws if the bound value is null or is not a bool.
			if (!(bool)value)
				return NotClicked;
			else
				return Clicked;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
