/*
 * Builds the director control's totals row, where label text blocks alternate with bold text boxes
 * whose text comes from the data context through a money converter. The three boxes are also
 * stored in fields.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;



namespace DorraTix.UI;

public partial class DirectorControl
{
    private TextBox actionsSum;
    private TextBox orderedCount;
    private TextBox orderedSum;

    private UIElement[] CreateTotals()
    {
        // Array order is display order, so each value box sits between its label and its unit
        // text.
        return new UIElement[]
        {
            CreateText("Итого продажи: "),
            actionsSum = CreateCopyableValue("actionsSum"),
            CreateText("руб. "),
            CreateText("Итого бронь: "),
            orderedCount = CreateCopyableValue("orderedCount"),
            CreateText("шт. "),
            CreateText("Итого бронь: "),
            orderedSum = CreateCopyableValue("orderedSum"),
            CreateText("руб.")
        };
    }

    private TextBlock CreateText(string text)
    {
        return new TextBlock
        {
            Text = text,
            Style = (Style)FindResource("Текст")
        };
    }

    private TextBox CreateCopyableValue(string name)
    {
        var textBox = new TextBox
        {
            Name = name,
            FontWeight = FontWeights.Bold
        };
        // With no Path set, the binding passes the text box's whole data context to the converter.
        var binding = new Binding
        {
            Converter = (IValueConverter)FindResource("moneyConverter")
        };
        textBox.SetBinding(TextBox.TextProperty, binding);
        textBox.Style = (Style)FindResource("ТекстДляКопирования");
        return textBox;
    }

    private object FindResource(string key)
    {
        // Checks this control's own dictionary first, then the application's, and skips any parent
        // elements.
        if (Resources.Contains(key))
            return Resources[key];
        return Application.Current.Resources[key];
    }
}
