/*
 * Maps a boolean to a cursor: true gives the wait cursor, and false gives null, which leaves the
 * cursor unset. Converting back is not supported.
 */
namespace DorraTix.UI
{
	public class CursorConverter : System.Windows.Data.IValueConverter
	{
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if ((bool) value == false)
				return null;
			return System.Windows.Input.Cursors.Wait;
		}

		public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new System.NotSupportedException();
		}
	}
}
