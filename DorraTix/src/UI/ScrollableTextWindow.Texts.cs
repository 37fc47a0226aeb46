/*
 * Builds a read-only text window in three ways: from per-event sales statistics, from a
 * total-sales figure, or from a given text and title; each constructor chains to the private one,
 * which loads the XAML.
 */
using System;
using System.Globalization;
using System.Security;
using System.Windows.Controls;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.UI;

public partial class ScrollableTextWindow
{
    private ScrollableTextWindow()
    {
        InitializeComponent();
    }

    public ScrollableTextWindow(СтатистикаПоМероприятиям статистика)
        : this()
    {
        Title = "Статистика";

        var text = "";
        // Each event's line reads name, count with "шт.", formatted money and the configured
        // currency, separated by new lines.
        foreach (var item in статистика.sales)
        {
            if (text.Length > 0)
                text += Environment.NewLine;

            text += item.ActionName +
                    ": " + item.Count + "шт., " +
                    MoneyConverter.Instance.Convert(item.Sales, typeof(string), null, CultureInfo.CurrentUICulture) +
                    " " + Config.Currency;
        }

        // The text is XML-escaped before being wrapped in a Paragraph, so characters such as < or
        // & in event names do not break the markup.
        seg.Xaml = "<Paragraph>" + SecurityElement.Escape(text) + "</Paragraph>";
    }

    public ScrollableTextWindow(Статистика статистика)
        : this()
    {
        Title = "Статистика";

        seg.Selection.Text = MoneyConverter.Instance.Convert(статистика.СуммаПродаж, typeof(string), null, CultureInfo.CurrentUICulture).ToString();
    }

    public ScrollableTextWindow(string text, string title)
        : this()
    {
        seg.Selection.Text = text;
        Title = title;
    }

    private void CloseClick(object sender, System.Windows.RoutedEventArgs e)
    {
        DialogResult = true;
    }
}
