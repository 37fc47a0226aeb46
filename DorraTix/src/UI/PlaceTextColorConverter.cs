/*
 * Picks the seat label color: white text for a selected seat, black for every other state, with a
 * new brush made on each call. Other inputs throw, and converting back is not supported.
 */
using System;
using System.Net.Http;
using System.Windows.Data;
using Syvador.Silverlight.Core.Model;
using System.Windows.Media;
using System.Globalization;

namespace DorraTix.UI;

public class PlaceTextColorConverter : IValueConverter
{
  public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
  {
    if (value is СостояниеМеста)
    {
      var st = (СостояниеМеста)value;

      if (typeof(Brush).IsAssignableFrom(targetType))
      {
        return st == СостояниеМеста.Выбрано
          ? new SolidColorBrush(Colors.White)
          : new SolidColorBrush(Colors.Black);
      }
    }

    throw new NotImplementedException();
  }

  public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
  {
    throw new NotImplementedException();
  }
}
