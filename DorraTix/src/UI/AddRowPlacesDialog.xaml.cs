/*
 * Asks for a run of places to add to the currently selected row and checks that their numbers
 * don't overlap places already in that row. The entered values are copied into static defaults, so
 * the next dialog instance opens with the last used count, first number, intervals and price. OK
 * closes with true only when the count is at least 1 and no existing place falls in the new range.
 */
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace DorraTix.UI;

public partial class AddRowPlacesDialog : ChildWindow
{
    public AddRowPlacesDialog()
    {
        InitializeComponent();

        placesCount.Value = _defaultPlaceCount;
        firstPlace.Value = _defaultStartingPlace;
        xInterval.Value = _defaultXInterval;
        yInterval.Value = _defaultYInterval;
        pricePlace.Value = _defaultPricePlace;

    }

    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            _placeCount = Convert.ToInt32(placesCount.Value);
        }
        catch
        {
            DI.Get<IUiMessagesService>().Information("Введите количество мест");
            return;
        }

        // Convert.ToInt32 can succeed on zero or negative values, so the count is checked
        // separately.
        if (_placeCount < 1)
        {
            DI.Get<IUiMessagesService>().Information("Введите количество мест");
            return;
        }

        var places = from x in Data.Instance.Мероприятие.Места where x.Ряд == Data.Instance.ВыбранныйРяд orderby x.НомерЦифровой select x;

        // Defaults are saved before the overlap check, so they are kept even when that check
        // rejects the input.
        _defaultPlaceCount = Convert.ToInt32(placesCount.Value);
        _defaultStartingPlace = Convert.ToInt32(firstPlace.Value);
        _defaultXInterval = Convert.ToInt32(xInterval.Value);
        _defaultYInterval = Convert.ToInt32(yInterval.Value);
        _defaultPricePlace = Convert.ToInt32(pricePlace.Value);

        foreach (var item in places)
        {
            var placeNumber = item.НомерЦифровой;
            // The new range runs from the first place up to, but not including, the first place
            // plus the count. For example, first 5 and count 3 covers 5, 6 and 7, so an existing
            // place 7 is rejected.
            if (placeNumber >= Convert.ToInt32(firstPlace.Value) && placeNumber < Convert.ToInt32(firstPlace.Value + placesCount.Value))
            {
                DI.Get<IUiMessagesService>().Information("Такие места в этом ряду уже есть");
                return;
            }
        }


        DialogResult = true;
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }

    private int _placeCount;

    private static int _defaultPlaceCount = 1;
    private static int _defaultStartingPlace = 1;
    private static int _defaultXInterval = 15;
    private static int _defaultYInterval;
    private static int _defaultPricePlace;

    private void AddRowPlacesDialog_OnLoaded(object sender, RoutedEventArgs e)
    {
        placesCount.Focus();
    }
}
