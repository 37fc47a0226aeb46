/*
 * Renames the place behind the first item of the current order. The constructor fills the text box
 * with that place's current number from the event's place list. On OK the new name is written to
 * the event's place, and a copy with the new name and the place's other values is added to the
 * shared edited-places list. Corner points close the dialog without either change.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.UI
{
    public partial class PlaceRenameDialog : ChildWindow
    {
        public PlaceRenameDialog()
        {
            this.InitializeComponent();
            // Assumes the order has at least one item and that this item is a place item; First
            // throws on an empty order.
            var orderItem = Data.Instance.Заказ.OrderItems.First();
            var placeWithPlace = orderItem as ЗаказСМестом;
            var placeName = Data.Instance.Мероприятие.Места.First(x => x.Id == placeWithPlace.Id).Номер;
            this.textBoxName.Text = placeName;
        }

        private void OkButtonClick(object sender, RoutedEventArgs e)
        {
            var orderItem = Data.Instance.Заказ.OrderItems.First();
            var placeWithPlace = orderItem as ЗаказСМестом;
            var normalPlace = Data.Instance.Мероприятие.Места.First(x => x.Id == placeWithPlace.Id);
            if(string.IsNullOrEmpty(textBoxName.Text))
            {
                MessageBox.Show("Введите название места!");
                return;
            }

            var place = new Место 
            { 
                Id = placeWithPlace.Id, 
                IsDisabled = normalPlace.IsDisabled,
                Цена = normalPlace.Цена,
                Номер = textBoxName.Text,
                Center = normalPlace.Center,
                SubplaceCount = normalPlace.SubplaceCount
            };

            // A corner point closes with a true result but leaves both the event's place and the
            // edited-places list untouched.
            if(placeWithPlace.Место.IsCornerPoint == true)
            {
                DialogResult = true;
                return;
            }
            normalPlace.Номер = textBoxName.Text;
            Data.Instance.ОтредактированныеМеста.Add(place);
            DialogResult = true;
        }
        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            textBoxName.Focus();
        }
    }
}
