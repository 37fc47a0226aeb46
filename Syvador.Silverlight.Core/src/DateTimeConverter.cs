/*
 * One-way binding converter that formats a DateTime, using the binding parameter as a format
 * selector; converting back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Syvador.Silverlight.Core;

public class DateTimeConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
            return null;

        var dateTime = (DateTime)value;
        var format = (string)parameter;
        // D gives day, month name, year and a literal suffix, w the weekday name, t 24-hour H:mm;
        // a null or empty parameter uses invariant culture, and any other string is a custom
        // format.
        return format == "D" ? dateTime.ToString("d MMMM yyyy 'г.'") :
            format == "w" ? dateTime.ToString("dddd") :
            format == "d" ? dateTime.ToShortDateString() :
            format == "T" ? dateTime.ToLongTimeString() :
            format == "t" ? dateTime.ToString("H:mm") :
            string.IsNullOrEmpty(format) ? dateTime.ToString(CultureInfo.InvariantCulture) :
            dateTime.ToString(format);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
