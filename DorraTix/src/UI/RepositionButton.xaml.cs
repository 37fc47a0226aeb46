/*
 * A confirmation window with no fields of its own: OK closes it with a true DialogResult and
 * Cancel with false, and the caller acts on the answer.
 */
using System.Windows;
using System.Windows.Controls;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.UI
{
    public partial class RepositionButton : ChildWindow
    {
        public RepositionButton()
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
}
