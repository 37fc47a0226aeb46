/*
 * Asks for personal data for one ticket and passes it on through the Ok callback. OK trims all
 * five text fields and checks them along with the selected type; only a complete entry is sent,
 * after which the dialog closes with a true result.
 */
using System;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using ServiceReference1;
using System.Windows;
using System.Windows.Controls;

namespace DorraTix.UI
{
  public partial class PersonalDataEntryWindow
  {
    public Action<PersonalDataEntry> Ok;

    public PersonalDataEntryWindow(ИнформацияОБилете билет)
    {
      InitializeComponent();

      // The selector lists every value of SupplType.
      var supplTypes = (SupplType[])Enum.GetValues(typeof(SupplType));
      actionSelector.ItemsSource = supplTypes;

      fieldTicketInfo.Text = билет.Name;
    }

    private void CancelClick(object sender, RoutedEventArgs e)
    {
      DialogResult = false;
    }

    private void OkClick(object sender, RoutedEventArgs e)
    {
      var field1 = field1textbox.Text.Trim();
      var field2 = field2textbox.Text.Trim();
      var field3 = field3textbox.Text.Trim();
      var field4 = field4textbox.Text.Trim();
      var field5 = field5textbox.Text.Trim();

      // The nullable cast yields null when nothing is selected, which the check below treats as
      // missing.
      var suppType = (SupplType?)actionSelector.SelectedItem;

      // field3 is the only field allowed to be empty; since the text is trimmed, input made only
      // of spaces counts as empty.
      if (field1.Length == 0 || field2.Length == 0 || field4.Length == 0 ||
          field5.Length == 0 || suppType == null)
      {
        DI.Get<IUiMessagesService>().Information("Заполните все поля! (Поле отчество - необязательное)");
        return;
      }

      // With no Ok handler the entry is dropped, but the dialog still closes as confirmed.
      Ok?.Invoke(new PersonalDataEntry()
      {
        type = suppType.Value,
        field1 = field1,
        field2 = field2,
        field3 = field3,
        field4 = field4,
        field5 = field5,
      });
      DialogResult = true;
    }
  }
}
