/*
 * Shows a child window whose OK and Cancel buttons close it with DialogResult true and false
 * respectively.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace DorraTix.UI;

public partial class CashierHelpWindow : ChildWindow
{
    public CashierHelpWindow()
    {
        InitializeComponent();
    }

    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }
}
