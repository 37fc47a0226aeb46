/*
 * Binding converter turning whether a value is present into visibility, a boolean, or, for string
 * targets, the text with a dictionary fallback. Any non-null parameter inverts the visibility and
 * boolean results.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Syvador.Silverlight.Core.Services;

namespace Syvador.Silverlight.Core;

public class NotNullConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Non-string sequences count as present when they have at least one item; strings fall
        // through to the text checks below.
        if (value is IEnumerable enumerable and not string)
        {
            var any = enumerable.Cast<object>().Any();
            if (parameter != null)
                any = !any;

            if (targetType == typeof(Visibility))
                return any ? Visibility.Visible : Visibility.Collapsed;

            if (targetType == typeof(bool))
                return any;

            throw new NotImplementedException();
        }

        var isNotNull = value != null;
        // Strings need non-whitespace content and booleans count by their own value, so " " and
        // false both count as absent.
        if (value is string s)
            isNotNull = !string.IsNullOrWhiteSpace(s);

        if (value is bool b)
            isNotNull = b;

        if (parameter != null)
            isNotNull = !isNotNull;

        if (targetType == typeof(Visibility))
            return isNotNull ? Visibility.Visible : Visibility.Collapsed;

        if (targetType == typeof(bool))
            return isNotNull;

        if (targetType == typeof(string))
        {
            // Text target: the value itself unless null or empty, otherwise the entry under the
            // empty key from the service locator; unlike the presence check, whitespace text is
            // returned as is.
            var text = (string)value;
            return !string.IsNullOrEmpty(text) ?
                text :
                DI.Get<IStringDictionary>()[string.Empty];
        }

        throw new NotImplementedException();
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
