using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Button = System.Windows.Controls.Button;

namespace DorraTix.UI;

/// <summary>
/// Окно для ввода e-mail получателя отчета
/// </summary>
public partial class EMailWindow : ChildWindow
{
    public EMailWindow()
    {
        InitializeComponent();
    }

    public string? Value { get; set; }

    public event Action<string>? OnEMailSending;

    /// <summary>
    /// Write-only setter that adds the handler to OnEMailSending rather than replacing it, so
    /// assigning Ok twice subscribes both handlers.
    /// </summary>
    public Action<string> Ok { set => OnEMailSending += value; }

    private void OkButton_OnClick(object sender, RoutedEventArgs e)
    {
        Value = eMailTextBox.Text;
        // Handlers get the unchecked text box contents, and Value keeps that text after the window
        // closes.
        OnEMailSending?.Invoke(Value);
        Close();
    }
        
    private void CancelButton_OnClick(object sender, RoutedEventArgs e)
    {
        // Cancelling leaves Value unchanged and raises no event.
        Close();
    }
}
