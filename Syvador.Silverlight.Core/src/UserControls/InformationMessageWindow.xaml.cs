/*
 * Child window that shows an information message under a fixed title; OK closes it with a true
 * dialog result, and Information creates and shows one in a single call.
 */
using System.Windows;
using System.Windows.Controls;

namespace Syvador.Silverlight.Core.UserControls;

public partial class InformationMessageWindow: ChildWindow
{
    public InformationMessageWindow()
    {
        InitializeComponent();
    }

    protected InformationMessageWindow(string message)
        : this()
    {
        Title = "Информация";
        _textBlock.Text = message;
    }

    private void Ok_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }

    internal static void Information(string message)
    {
        new InformationMessageWindow(message).Show();
    }
}
