/*
 * Picks a data template for an order item. Values of type ЗаказСМестом and ЗаказБезМеста each get
 * their own template, looked up by key in the Resources of the OrderControl obtained from DI. Any
 * other value yields null.
 */
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.UI
{
	public class TemplateSelector : System.Windows.Data.IValueConverter
	{
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is ЗаказСМестом)
			{
				return DI.Get<OrderControl>().Resources["шаблонСМестом"];
			}
			else if (value is ЗаказБезМеста)
			{
				return DI.Get<OrderControl>().Resources["шаблонБезМеста"];
			}

			return null;
		}

		public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new System.NotSupportedException();
		}
	}
}
