/*
 * Turns a seat state into a brush from the application resources, and a bool into an opacity. Each
 * state has its own resource key, except that the two validation error states share one brush. Any
 * other pairing of value and target type throws, and converting back is not supported.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Globalization;
using System.Windows.Data;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.UI
{
  public class PlaceConverter : IValueConverter
  {
    /// <summary>
    /// Метод не задействован в OpenSilver. Управление видимостью места переключается в DataTemplate в ItemsControl
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value is СостояниеМеста)
      {
        var st = (СостояниеМеста)value;

        if (typeof(Brush).IsAssignableFrom(targetType))
        {
          Application app = Application.Current;

          switch (st)
          {
            case СостояниеМеста.УголСекции:
              // Lookups go through the application's resource dictionary.
              return app.Resources["уголСекции"];

            case СостояниеМеста.Забронировано:
              return app.Resources["местоЗабронировано"];

            case СостояниеМеста.Свободно:
              return app.Resources["местоСвободно"];

            case СостояниеМеста.Занято:
              return app.Resources["местоЗанято"];

            case СостояниеМеста.Выбрано:
              return app.Resources["местоВыбрано"];

            case СостояниеМеста.БылоВалидировано:
              return app.Resources["местоВалидировано"];

            case СостояниеМеста.ТолькоЧтоВалидировано:
            // Both states are drawn with the same brush.
            case СостояниеМеста.БылаОшибкаПриВалидации:
              return app.Resources["местоВалидированоСОшибками"];

            default:
              // A state not listed above throws rather than getting a default brush.
              throw new NotImplementedException();
          }
        }
      }

      if (value is bool)
      {
        var b = (bool)value;
        if (targetType == typeof(double))
        {
          // For example, true gives 0.2 (faded) and false gives 1 (fully opaque).
          return b ? 0.2 : 1;
        }
      }

      // Also reached for a seat state when the target is not a Brush, and for a bool when the
      // target is not double.
      throw new NotImplementedException();
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
