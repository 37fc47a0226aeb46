/*
 * Binding converter between a boolean and element visibility: only a true value shows the element,
 * and converting back yields true only for Visible.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Syvador.Silverlight.Core;

public class BooleanToVisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Null, false and non-boolean values all collapse the element.
        return (value as bool?) == true ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is Visibility state)
            return state == Visibility.Visible;
        return false;
    }
}
