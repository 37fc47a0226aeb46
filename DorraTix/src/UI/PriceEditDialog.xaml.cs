/*
 * Applies one price and one active state to every eligible place in the current order. The input
 * is parsed first. Each place item is then skipped if it is a corner point, or if it already has a
 * price and is not free. Otherwise its change is merged into the shared edited-places list and the
 * new price is copied onto the matching event places. The order is cleared afterwards, so the
 * selection that drove the edit is gone once the dialog closes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.UI
{
    public partial class PriceEditDialog : ChildWindow
    {
        public PriceEditDialog()
        {
            this.InitializeComponent();
        }

        private void OkButtonClick(object sender, RoutedEventArgs e)
        {
            decimal price;
            bool isDisabled;
            
            try
            {
                // Convert.ToDecimal parses with the current culture, so the decimal separator the
                // user types must match that culture.
                price = System.Convert.ToDecimal(textBoxPrice.Text);
                // isDisabled is true when the box is unchecked; that marks the places disabled and
                // forces the price to 0. An indeterminate check state throws and is reported like
                // bad input.
                isDisabled = !checkBoxIsActive.IsChecked.Value;
                if(isDisabled)
                {
                    price = 0;
                }
            }
            catch
            {
                DI.Get<IUiMessagesService>().Information("Заполните все поля корректными данными");
                return;
            }

            foreach (var orderItem in Data.Instance.Заказ.OrderItems)
            {
                var placeWithPlace = orderItem as ЗаказСМестом;
                if(placeWithPlace == null)
                    continue;
                // Example: a place priced 500 that is not free is left alone, while a free place
                // priced 500, or any non-corner place priced 0, is updated.
                if((placeWithPlace.Место.Цена > 0
                    && placeWithPlace.Место.State != СостояниеМеста.Свободно)
                    || placeWithPlace.Место.IsCornerPoint)
                {
                    continue;
                }

                var editedPlace = new Место
                {
                    Id = placeWithPlace.Место.Id,
                    IsDisabled = isDisabled,
                    Цена = price,
                    Center = placeWithPlace.Место.Center,
                    Номер = placeWithPlace.Место.Номер,
                    SubplaceCount = placeWithPlace.Место.SubplaceCount,

                };

                // If an entry with the same Id already exists, it is updated in place instead of
                // adding a duplicate, and its name and other values are kept.
                var savedPlaces = Data.Instance.ОтредактированныеМеста.Where(x => x.Id == editedPlace.Id);
                if (savedPlaces.Any())
                {
                    foreach (var savedPlace in savedPlaces)
                    {
                        savedPlace.IsDisabled = isDisabled;
                        savedPlace.Цена = price;
                    }
                }
                else
                {
                    Data.Instance.ОтредактированныеМеста.Add(editedPlace);
                }
                foreach (var place in Data.Instance.Мероприятие.Места)
                {
                    if(place.Id == editedPlace.Id)
                    {
                        place.Цена = price;
                    } 
                }
            }
            Data.Instance.Заказ.Очистить();

            DialogResult = true;
        }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            textBoxPrice.Focus();
        }
    }
}
