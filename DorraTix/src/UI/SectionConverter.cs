/*
 * Shows a section filter value as text, with Секция.Все as the every-section item.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.UI
{
	/// <summary>
	/// Section filter item: Секция.Все stands for every section.
	/// </summary>
	public class SectionConverter : IValueConverter
	{
		/// <summary>
		/// value is typed object, so == compares references and only the Секция.Все instance itself
		/// matches; non-sections and null give null.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
			value == Секция.Все ? "Все" : (value as Секция)?.Название;

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
