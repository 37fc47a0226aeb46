/*
 * Checks the dialog's input on OK and closes it with a true result only when the trimmed name is
 * non-empty and the row count parses as an integer of at least 1; Cancel closes it with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace DorraTix.UI
{
    public partial class SectionEditDialog : ChildWindow
    {
        public SectionEditDialog()
        {
            this.InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Trimming makes a name of only spaces count as empty.
            var sectionName = sectionNameBox.Text.Trim();
            if (string.IsNullOrEmpty(sectionName))
            {
                MessageBox.Show("Имя секции не может быть пустым", "Ошибка ввода", MessageBoxButton.OK);
                return;
            }

            var numberOfRowsText = textBoxNumberOfRows.Text.Trim();
            // Text such as "abc" or a number beyond int range fails here.
            if (!int.TryParse(numberOfRowsText, out var numberOfRows))
            {
                MessageBox.Show("Кол-во рядов некорректно", DorraTix.Messages.ErrorTitle, MessageBoxButton.OK);
                return;
            }

            if (numberOfRows < 1)
            {
                MessageBox.Show("Кол-во рядов не может быть < 1", DorraTix.Messages.ErrorTitle, MessageBoxButton.OK);
                return;
            }

            // Each failed check returns early, leaving the dialog open.
            this.DialogResult = true;
        }
    }
}
