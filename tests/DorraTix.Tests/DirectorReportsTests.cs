using System.Text.RegularExpressions;
using DorraTix.Example;
using Xunit;
using static DorraTix.Tests.AppFixture;

namespace DorraTix.Tests;

[Collection("app")]
public class DirectorReportsTests
{
    [Theory]
    [InlineData("За сегодня", false)]
    [InlineData("За неделю", false)]
    [InlineData("За месяц", false)]
    [InlineData("За период...", true)]
    public void DashboardLinkFillsTheBookingTotalsByEventAndByPointOfSale(string link, bool period)
    {
        SignIn("director", "director1");
        Assert.True(WaitFor(() => TopWindow == null));
        Screen.Click(link);
        if (period)
            Screen.Click("OK");
        Assert.True(WaitFor(() => Regex.IsMatch(Screen.Show(), "orderedCount TextBox \"[1-9]")));
        var count = Regex.Match(Screen.Show(), "orderedCount TextBox (\"\\d+\")").Groups[1].Value;
        Assert.Contains("posOrderedCount TextBox " + count, Screen.Show());
        Assert.Contains("TextBlock \"Щелкунчик\"", Screen.Show());
    }

    [Theory]
    [InlineData("director", "Вал (итого)", true, "Отчёт об общих результатах за период")]
    [InlineData("director", "Вал (детально)", true, "Щелкунчик, ")]
    [InlineData("director", "Архив (итого)", true, "Отчёт об общих результатах (архив)")]
    [InlineData("director", "Архив (детально)", true, "Отчёт об общих результатах (архив)")]
    [InlineData("reports", "Анализ продаж", true, "По точкам продаж:")]
    [InlineData("reports", "Анализ продаж по мероприятиям", true, "Анализ продаж по мероприятиям за период")]
    [InlineData("director", "Отчет-накладная", false, "Отчёт по счетам")]
    [InlineData("director", "Распечатанные и неоплаченные", false, "Напечатанные неоплаченные билеты")]
    public void ReportLinkShowsTheServersReport(string user, string link, bool period, string text)
    {
        SignIn(user, user + "1");
        Assert.True(WaitFor(() => TopWindow == null));
        Screen.Click(link);
        if (period)
            Screen.Click("OK");
        Assert.True(WaitFor(() => TopWindow == "ScrollableTextWindow"));
        Assert.Contains(text, Screen.Find<System.Windows.Controls.RichTextBox>("seg").Selection.Text);
        Assert.Equal(user == "director", Shows("Допуск к продаже"));
    }
}
