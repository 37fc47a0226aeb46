/*
 * Validates the row-edit dialog before it closes. OK sets a true dialog result only when the row
 * name box is non-empty and the place count parses to a positive integer; otherwise it shows a
 * message and leaves the dialog open. Cancel closes it with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace DorraTix.UI;

public partial class RowEditDialog
{
    public int RowID;

    public RowEditDialog()
    {
        this.InitializeComponent();
    }

    private void OkButtonClick(object sender, RoutedEventArgs e)
    {
        if (string.IsNullOrEmpty(rowNameBox.Text))
        {
            MessageBox.Show("Введите название ряда!");
            return;
        }
        var count = 0;

        // If the count text is empty, not a number or too large for int, the exception is
        // swallowed and count stays 0, so the check below rejects it.
        try
        {
            count = int.Parse(textBoxNumberOfPlaces.Text);
        }
        catch(Exception)
        {
        }
        if (count == 0 || count < 0)
        {
            MessageBox.Show("Введите количество мест в ряду!");
            return;
        }
        DialogResult = true;
    }

    private void CancelButtonClick(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }

    private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
    {
        rowNameBox.Focus();
    }
}
