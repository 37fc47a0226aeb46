/*
 * Converts a value of type SupplType to display text by putting a space before each uppercase
 * letter except the first, so "ExtraFee" becomes "Extra Fee". Converting back is not supported.
 */
using ServiceReference1;

namespace DorraTix.UI
{
	public class CamelCaseConverter : System.Windows.Data.IValueConverter
	{
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value == null)
				return null;
			return SpacesFromCamel(((SupplType) value).ToString());
		}

		public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new System.NotSupportedException();
		}

		private static string SpacesFromCamel(string value)
		{
			if (value.Length > 0)
			{
				var builder = new System.Collections.Generic.List<char>();
				var array = value.ToCharArray();

				foreach (var c in array)
				{
					// The Count check skips the first character, so a leading capital gets no
					// space in front of it.
					if (System.Char.IsUpper(c) && (builder.Count > 0))
						builder.Add(' ');

					builder.Add(c);
				}
				
				return new string(builder.ToArray());
			}
			return value;
		}
	}
}
