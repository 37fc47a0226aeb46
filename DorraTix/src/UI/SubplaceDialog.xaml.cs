/*
 * A dialog for editing the SubplaceCount of the place in the current order's first item. The
 * constructor fills the text box from the matching place in Data.Instance.Мероприятие.Места. OK
 * parses the text and then updates every earlier edit of that place in
 * Data.Instance.ОтредактированныеМеста, or appends a new record if there is none. Finally it sets
 * the count on the order item's own place.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.UI
{
    public partial class SubplaceDialog : ChildWindow
    {
        public SubplaceDialog()
        {
            this.InitializeComponent();

            // заполняем числовое поле
            var orderItem = Data.Instance.Заказ.OrderItems.First() as ЗаказСМестом;
            var subplaceCount = Data.Instance.Мероприятие.Места.First(x => x.Id == orderItem.Id).SubplaceCount;
            this.textBoxName.Text = subplaceCount.ToString();
        }

        private void OkButtonClick(object sender, RoutedEventArgs e)
        {
            var orderItem = Data.Instance.Заказ.OrderItems.First() as ЗаказСМестом;

            // A corner point closes with a true result without parsing or storing anything.
            if (orderItem.Место.IsCornerPoint)
            {
                // обратная совместимость
                this.DialogResult = true;
                return;
            }

            // проверяем, что число корректное
            int count;
            try
            {
                // Empty, non-numeric or out-of-range text makes int.Parse throw, so the dialog
                // shows a message and stays open.
                count = int.Parse(this.textBoxName.Text);
            }
            catch
            {
                DI.Get<IUiMessagesService>().Information("Заполните все поля корректными данными");
                return;
            }


            // The record carries the place's own price, position and number, as the request sends
            // them; it is stored only when no earlier edit of the place exists.
            var editedPlace = new Место
            {
                Id = orderItem.Id,
                Цена = orderItem.Место.Цена,
                Center = orderItem.Место.Center,
                Номер = orderItem.Место.Номер,
                SubplaceCount = count
            };

            // поищем это место среди ранее отредактированных
            var alreadyEdited = from x in Data.Instance.ОтредактированныеМеста where x.Id == editedPlace.Id select x;

            // If several earlier records share this Id, each one gets the new count.
            if (alreadyEdited.Any())
            {
                foreach (var place in alreadyEdited)
                {
                    place.SubplaceCount = count;
                }
            }
            else
                Data.Instance.ОтредактированныеМеста.Add(editedPlace);
            // This runs in both branches, whether a record was updated or a new one was added.
            orderItem.Место.SubplaceCount = count;

            this.DialogResult = true;
        }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.textBoxName.Focus();
        }
    }
}
