/*
 * Shows a decimal fraction as a percentage rounded to two places, so 0.15678 becomes 15.68.
 */
using System;

namespace DorraTix.UI
{
	public class PercentConverter : System.Windows.Data.IValueConverter
	{
		/// <summary>
		/// Instance creates a converter on first use, and every constructor call replaces it, so
		/// Instance returns the most recently created converter.
		/// </summary>
		private static PercentConverter _instance;

		public static PercentConverter Instance => _instance ?? (_instance = new PercentConverter());
    	
		public PercentConverter()
		{
			_instance = this;
		}

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return Math.Round((decimal)value * 100, 2);
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
