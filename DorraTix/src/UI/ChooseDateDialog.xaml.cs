/*
 * Date-picking dialog whose calendar the caller fills and reads. OK closes it only when a date is
 * selected, and Cancel closes it with DialogResult false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace DorraTix.UI
{
    public partial class ChooseDateDialog : ChildWindow
    {
        public ChooseDateDialog()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (!calendar.SelectedDate.HasValue)
                return;
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
