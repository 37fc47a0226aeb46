/*
 * Control contract with settable Text and a TextChanged event that receives the text box.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Syvador.Silverlight.Core
{
    public interface ITextBox: IControl
    {
        event Action<ITextBox> TextChanged;

        string Text { get; set; }
    }
}
