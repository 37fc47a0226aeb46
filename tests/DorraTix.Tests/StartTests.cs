/*
 * Checks that the app's first screen is the main page, with a login window whose name box holds
 * the saved user name.
 */
using DorraTix.Example;
using Xunit;

namespace DorraTix.Tests;

/// <summary>
/// xUnit runs tests in the "app" collection one at a time, never in parallel.
/// </summary>
[Collection("app")]
public class StartTests
{
    [Fact]
    public void StartShowsMainPageWithLoginWindowHoldingSavedName()
    {
        var screen = AppFixture.StartScreen;
        Assert.StartsWith("== MainPage", screen);
        Assert.Contains("== window LoginWindow \"Введите учетные данные\"", screen);
        Assert.Contains($"nameBox TextBox \"{AppFixture.SavedUser}\"", screen);
    }
}
