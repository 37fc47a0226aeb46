/*
 * Shows an exception's messages and a stack trace as text, with a close button that raises Close
 * for the host to handle.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace Syvador.Silverlight.Core.UserControls;

public partial class ErrorDetailsControl : UserControl
{
    private const string Tab = "\t";

    public ErrorDetailsControl() => InitializeComponent();

    public ErrorDetailsControl(Exception error)
        : this()
    {
        // Messages come first, one line for each exception down the inner chain; the stack section
        // follows after three line breaks.
        _infoTextBox.Text = GetMessage(error, 0);

        // Uses the outermost stack trace present in the chain; if no exception has one, only the
        // messages are shown.
        var stack = GetStackTrace(error);
        if (string.IsNullOrEmpty(stack))
            return;

        _infoTextBox.Text += Environment.NewLine + Environment.NewLine + Environment.NewLine;
        _infoTextBox.Text += $"{Serializer.StackTrace} " + Environment.NewLine + Environment.NewLine + stack;
    }

    /// <summary>
    /// Walks inward until some exception has a stack trace, returning null if none does.
    /// </summary>
    private static string GetStackTrace(Exception error)
    {
        if (!string.IsNullOrEmpty(error.StackTrace))
            return error.StackTrace;

        return error.InnerException == null ? null : GetStackTrace(error.InnerException);
    }

    /// <summary>
    /// Each inner message starts a new line indented by its parent's level: the first inner message
    /// gets no tab, the next one tab, and so on.
    /// </summary>
    private static string GetMessage(Exception exception, int level)
    {
        if (exception == null)
            throw new ArgumentNullException(nameof(exception));

        var result = exception.Message;

        if (exception.InnerException != null)
        {
            var del = string.Empty;
            for (var i = 0; i < level; i++)
                del += Tab;
            result += Environment.NewLine + del + GetMessage(exception.InnerException, level + 1);
        }

        return result;
    }

    public event EventHandler Close;

    private void CloseButton_Click(object sender, RoutedEventArgs e) => Close?.Invoke(this, EventArgs.Empty);
}
