/*
 * Validates the section dialog's input on OK: a name is always required, while a positive row
 * count and a row prefix are required only when SectionID is not -1.
 */
using System.Windows;
using System.Windows.Controls;

namespace DorraTix.UI;

public partial class SectionEditDialog
{
    public int SectionID;

    public SectionEditDialog()
    {
        InitializeComponent();
    }

    private void OkButtonClick(object sender, System.Windows.RoutedEventArgs e)
    {
        if (string.IsNullOrEmpty(sectionNameBox.Text))
        {
            MessageBox.Show("Введите название ряда!");
            return;
        }

        int numberOfRows = 0;
        // Text that does not parse as an integer leaves numberOfRows at 0 and is then rejected
        // like an empty count.
        try
        {
            numberOfRows = int.Parse(textBoxNumberOfRows.Text);
        }
        catch
        {
        }

        // With SectionID -1 the row count and prefix checks are skipped entirely.
        if (SectionID != -1
            && (0 == numberOfRows || numberOfRows < 0))
        {
            MessageBox.Show("Введите количество рядов в секции!");
            return;
        }

        if (SectionID != -1 && string.IsNullOrEmpty(textBoxRowPrefix.Text))
        {
            MessageBox.Show("Введите слово ряда!");
            return;
        }

        DialogResult = true;
    }

    private void CancelButtonClick(object sender, System.Windows.RoutedEventArgs e)
    {
        DialogResult = false;
    }

    private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
    {
        sectionNameBox.Focus();
    }
}
