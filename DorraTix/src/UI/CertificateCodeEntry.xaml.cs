/*
 * Collects a certificate code in a child window and hands it to the Ok callback when OK is pressed
 * with non-empty text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.UI;

public partial class CertificateCodeEntry : ChildWindow
{
    public CertificateCodeEntry()
    {
        InitializeComponent();
    }

    private void CancelClick(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }

    private void OkClick(object sender, RoutedEventArgs e)
    {
        try
        {
            // An empty code throws into the catch below, which shows the message as a warning and
            // leaves the window open.
            if (certifcicateCodeTextBox.Text.Length == 0)
                throw new InvalidOperationException("Введите код сертификата");

            DialogResult = true;
            Ok?.Invoke(certifcicateCodeTextBox.Text);
        }
        catch(Exception ex)
        {
            DI.Get<IUiMessagesService>().Warning(ex.Message);
        }
    }

    public Action<string> Ok;
}
