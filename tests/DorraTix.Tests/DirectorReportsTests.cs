/*
 * Checks the director's dashboard figures and the text reports reached from the role panels. The
 * dashboard theory reads the booking count from the event totals and expects the same quoted
 * number in the point-of-sale totals. It then signs in again to see the figures cleared. The
 * report theory signs in as the given user, optionally sets a period starting three days back, and
 * looks for a known phrase in the report window's text.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using DorraTix.Example;
using OpenSilver;
using Xunit;
using static DorraTix.Tests.AppFixture;

namespace DorraTix.Tests;

[Collection("app")]
public class DirectorReportsTests
{
    [Theory]
    [InlineData("За сегодня", false)]
    [InlineData("За период...", true)]
    public void DashboardLinkFillsTheBookingTotalsByEventAndByPointOfSale(string link, bool period)
    {
        SignIn("director", "director1");
        Assert.True(WaitFor(() => TopWindow == null));
        Screen.Click(link);
        // The period link opens a dialog first; confirming it with its defaults starts the same
        // load as the today link.
        if (period)
            Screen.Click("OK");
        // The pattern needs a first digit from 1 to 9, so the wait lasts until non-zero figures
        // have arrived; the number is then captured with its quotes, so the point-of-sale field
        // must show exactly the same text.
        Assert.True(WaitFor(() => Regex.IsMatch(Screen.Show(), "orderedCount TextBox \"[1-9]")));
        var count = Regex.Match(Screen.Show(), "orderedCount TextBox (\"\\d+\")").Groups[1].Value;
        Assert.Contains("posOrderedCount TextBox " + count, Screen.Show());
        Assert.Contains("TextBlock \"Щелкунчик\"", Screen.Show());
        // A fresh sign-in starts a new session, and no total field may then show a figure
        // beginning with 1 to 9.
        SignIn("director", "director1");
        Assert.True(WaitFor(() => TopWindow == null));
        Assert.DoesNotMatch("(orderedCount|orderedSum|posOrderedCount|posOrderedSum) TextBox \"[1-9]", Screen.Show());
    }

    [Theory]
    [InlineData("director", "Вал (итого)", true, "Отчёт об общих результатах за период")]
    [InlineData("director", "Вал (детально)", true, "по цене")]
    [InlineData("director", "Архив (итого)", true, "Отчёт об общих результатах (архив)")]
    [InlineData("director", "Архив (детально)", true, "по цене")]
    [InlineData("reports", "Анализ продаж", true, "По точкам продаж:")]
    [InlineData("reports", "Анализ продаж по мероприятиям", true, "Анализ продаж по мероприятиям за период")]
    [InlineData("director", "Отчет-накладная", false, "Отчёт по счетам")]
    [InlineData("director", "Распечатанные и неоплаченные", false, "Напечатанные неоплаченные билеты")]
    public void ReportLinkShowsTheServersReport(string user, string link, bool period, string text)
    {
        // The archive reports cover past events: the seed's sold event is moved into the past.
        var nutcracker = Server.Мероприятия.First(м => м.Название == "Щелкунчик");
        var date = nutcracker.Дата;
        // Moving the event one day back puts it into the archive reports; the finally block puts
        // back the saved date so later tests see the event as before.
        if (link.StartsWith("Архив"))
            nutcracker.Дата = DateTime.Now.AddDays(-1);
        try
        {
            // Every user in these cases has the password made of the name followed by "1".
            SignIn(user, user + "1");
            Assert.True(WaitFor(() => TopWindow == null));
            Screen.Click(link);
            if (period)
            {
                Headless.Run(() => Screen.Find<DatePicker>("from").SelectedDate = DateTime.Today.AddDays(-3));
                Screen.Click("OK");
            }
            Assert.True(WaitFor(() => TopWindow == "ScrollableTextWindow"));
            // The report's text is read from the selection text of the RichTextBox named "seg".
            Assert.Contains(text, Screen.Find<RichTextBox>("seg").Selection.Text);
            // Only the director's panel shows the sales-permission link; the reports user must not
            // see it.
            Assert.Equal(user == "director", Shows("Допуск к продаже"));
        }
        finally { nutcracker.Дата = date; }
    }
}
