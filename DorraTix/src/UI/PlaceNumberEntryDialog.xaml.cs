/*
 * Collects a number of places from a text box and closes with a true DialogResult only when the
 * text parses as an integer from 1 to MaxCount; the caller reads PlaceCount afterwards. MaxCount
 * must be set before the dialog is shown, because its default of 0 rejects every entry.
 */
using System.Windows;
using System.Windows.Controls;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.UI
{
    public partial class PlaceNumberEntryDialog : ChildWindow
    {
        /// <summary>
        /// Keeps the last parsed value even when a later check rejects it, so it is meaningful only
        /// after a true DialogResult.
        /// </summary>
        public int PlaceCount = 0;
        public int MaxCount = 0;

        public PlaceNumberEntryDialog()
        {
            this.InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Every rejection below returns and leaves the dialog open.
            try
            {
                PlaceCount = System.Convert.ToInt32(textBoxPrice.Text);
            }
            catch
            {
                DI.Get<IUiMessagesService>().Information("Введите количество мест");
                return;
            }

            if (PlaceCount < 1)
            {
                DI.Get<IUiMessagesService>().Information("Введите количество мест");
                return;
            }

            // The upper bound is inclusive: with MaxCount 5, entering 5 is accepted and 6 is
            // rejected.
            if (PlaceCount > MaxCount)
            {
                DI.Get<IUiMessagesService>().Information("Введите количество мест меньшее, чем количество доступных мест в секции.");
                return;
            }

            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
