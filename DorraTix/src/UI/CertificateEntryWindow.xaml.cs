/*
 * Prompts for a certificate code; OK with a non-empty value sets DialogResult to true and then
 * passes the text to Ok, if that field is set.
 */
using Syvador.Silverlight.Core.Services;
using OpenSilver;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace DorraTix.UI;

public partial class CertificateEntryWindow : ChildWindow
{
    public CertificateEntryWindow()
    {
        InitializeComponent();
    }

    private void OkClick(object sender, RoutedEventArgs e)
    {
        try
        {
            if (certificateTextBox.Text.Length == 0)
                throw new InvalidOperationException("Введите код сертификата");

            DialogResult = true;
            Ok?.Invoke(certificateTextBox.Text);
        }
        catch (Exception ex)
        {
            // Catches the empty-code exception as well as any exception thrown by the Ok callback,
            // and shows its message as a warning.
            DI.Get<IUiMessagesService>().Warning(ex.Message);
        }
    }

    private void CancelClick(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }

    public Action<string> Ok;
}
