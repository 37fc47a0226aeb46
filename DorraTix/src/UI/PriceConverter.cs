/*
 * Shows a price filter value as text, with zero as the any-price item.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Syvador.Silverlight.Core;

namespace DorraTix.UI
{
	/// <summary>
	/// Price filter item: 0 stands for any price.
	/// </summary>
	public class PriceConverter : IValueConverter
	{
		/// <summary>
		/// Only a boxed decimal zero becomes "Все"; every other value, non-decimals included, goes
		/// to MoneyConverter.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
			value is decimal цена && цена == decimal.Zero ? "Все" : MoneyConverter.Instance.Convert(value, targetType, parameter, culture);

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
