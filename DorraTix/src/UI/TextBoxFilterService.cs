/*
 * Lets XAML set a filter on a TextBox that strips the characters the filter disallows as the text
 * changes.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DorraTix.UI
{
    public enum TextBoxFilterType
    {
        None,
        PositiveInteger
    }

    /// <summary>Attached filter that keeps only the characters its type allows in a TextBox.</summary>
    public static class TextBoxFilterService
    {
        public static readonly DependencyProperty FilterProperty =
            DependencyProperty.RegisterAttached("Filter", typeof(TextBoxFilterType), typeof(TextBoxFilterService),
                new PropertyMetadata(TextBoxFilterType.None, OnFilterChanged));

        public static TextBoxFilterType GetFilter(DependencyObject element) => (TextBoxFilterType)element.GetValue(FilterProperty);

        public static void SetFilter(DependencyObject element, TextBoxFilterType value) => element.SetValue(FilterProperty, value);

        private static void OnFilterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The handler is attached only on a change away from None, and it reads the current
            // filter on each change, so switching back to None stops filtering without detaching
            // it.
            if (d is TextBox textBox && (TextBoxFilterType)e.OldValue == TextBoxFilterType.None)
                textBox.TextChanged += (_, _) =>
                {
                    // Returning on clean text ends the loop: assigning Text raises TextChanged
                    // again, and that second pass finds only digits, so "12a3" becomes "123".
                    if (GetFilter(textBox) != TextBoxFilterType.PositiveInteger || textBox.Text.All(char.IsDigit))
                        return;
                    textBox.Text = new string(textBox.Text.Where(char.IsDigit).ToArray());
                };
        }
    }
}
