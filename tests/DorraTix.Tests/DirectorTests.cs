using System.Text.RegularExpressions;
using DorraTix.Example;
using Xunit;
using static DorraTix.Tests.AppFixture;

namespace DorraTix.Tests;

[Collection("app")]
public class DirectorTests
{
    [Fact]
    public void WeekReportFillsTheCountsAndSums()
    {
        SignIn("director", "director1");
        Assert.True(WaitFor(() => TopWindow == null));
        Screen.Click("За неделю");
        Assert.True(WaitFor(() => Regex.IsMatch(Screen.Show(), "ticketsCount TextBox \"[1-9]\\d*\"")));
        Assert.Matches("actionsSum TextBox \"[1-9][\\d  ]*\"", Screen.Show());
    }
}
