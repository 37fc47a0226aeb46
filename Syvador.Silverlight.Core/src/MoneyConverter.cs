/*
 * Formats decimal amounts as money text for display: two decimals, space-grouped thousands, no
 * currency symbol, a leading minus and no zero cents. Null gives a placeholder text and any other
 * type an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Syvador.Silverlight.Core;

public class MoneyConverter : IValueConverter
{
    private static MoneyConverter _instance;

    /// <summary>
    /// Created on first access and reused afterwards.
    /// </summary>
    public static MoneyConverter Instance => _instance ?? (_instance = new MoneyConverter());

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
            return "<Нет>";

        if (value is decimal)
        {
            if (value is decimal)
            {
                var val = (decimal)value;
                var str = val.ToString("c", NumberFormat);
                // The default negative currency pattern wraps the amount in parentheses; this
                // turns "(1 234.50)" into "-1 234.50".
                if (val < 0 && str[0] == '(' && str[str.Length - 1] == ')')
                    str = "-" + str.Substring(1, str.Length - 2);
                // Whole amounts drop the zero cents: 1500m formats as "1 500.00" and returns "1
                // 500".
                if (str.EndsWith(".00"))
                    str = str[..^3];
                return str;
            }
            return "<Нет>";
        }
        return "";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Built anew on each access; only the currency settings affect the "c" format used above.
    /// </summary>
    private static NumberFormatInfo NumberFormat
    {
        get
        {
            var numberFormatInfo = new NumberFormatInfo();
            numberFormatInfo.NumberDecimalSeparator = ".";
            numberFormatInfo.NumberDecimalDigits = 4;
            numberFormatInfo.NumberGroupSeparator = " ";

            numberFormatInfo.CurrencyDecimalSeparator = ".";
            numberFormatInfo.CurrencyDecimalDigits = 2;
            numberFormatInfo.CurrencySymbol = string.Empty;
            numberFormatInfo.CurrencyGroupSeparator = " ";
            numberFormatInfo.CurrencyGroupSizes = new[] { 3 };
            return numberFormatInfo;
        }
    }
}
