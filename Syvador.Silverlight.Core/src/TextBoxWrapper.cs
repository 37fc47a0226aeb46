/*
 * Wraps a text box, passing Text through and relaying each text change as an event that carries
 * the wrapper, so handlers read the new value from Text.
 */
using System;
using System.Windows.Controls;

namespace Syvador.Silverlight.Core;

public class TextBoxWrapper: ControlWrapper, ITextBox
{
    public TextBox TextBox { get; private set; }

    public string Text
    {
        get => TextBox.Text;
        set => TextBox.Text = value;
    }

    public event Action<ITextBox> TextChanged;

    public TextBoxWrapper(TextBox textBox)
        : base(textBox)
    {
        TextBox = textBox;
        textBox.TextChanged += (sender, e) => TextChanged?.Invoke(this);
    }
}
