/*
 * Asks for a booking limit in a dialog, optionally pre-filled, and hands a valid value to the Ok
 * callback.
 */
using System;
using System.Windows;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.UI
{
    public partial class LimitEntryWindow
    {
        public LimitEntryWindow()
        {
            InitializeComponent();
        }

        public LimitEntryWindow(int limit)
            : this()
        {
            limitTextBox.Text = limit.ToString();
        }

        /// <summary>Receives the entered limit when the window is confirmed.</summary>
        public Action<int> Ok { get; set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Surrounding spaces are trimmed, and text that isn't an int, overflows int or is
            // negative keeps the window open with an error: " 15 " passes as 15, while "-3" and
            // "1.5" fail.
            if (!int.TryParse(limitTextBox.Text.Trim(), out var limit) || limit < 0)
            {
                DI.Get<IUiMessagesService>().Error("Введите целое неотрицательное число.");
                return;
            }

            DialogResult = true;
            Ok?.Invoke(limit);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
