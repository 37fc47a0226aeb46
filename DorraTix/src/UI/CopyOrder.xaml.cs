/*
 * Child window with a source selector and a target selector, both filled with the same event list.
 * OpenResult opens the given URL with spaces encoded as %20 and then closes the dialog as
 * successful.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace DorraTix.UI
{
    public partial class CopyOrder : ChildWindow
    {
        private void SetActions(IEnumerable<МероприятиеКратко> мероприятия)
        {
            actionSelectorFrom.ItemsSource = мероприятия;
            actionSelectorTo.ItemsSource = мероприятия;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) => DialogResult = false;

        private void OpenResult(string url)
        {
            Navigator.OpenUrl(url.Replace(" ", "%20"));
            DialogResult = true;
        }
    }
}
