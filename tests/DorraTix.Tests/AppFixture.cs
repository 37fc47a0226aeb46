extern alias server;
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using DorraTix.Example;
using OpenSilver;
using Syvador.Silverlight.Core.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorraTix.Tests;

/// <summary>Starts the ticket-service replacement and the app once for all tests, with the app's
/// settings in a fresh folder.</summary>
public sealed class AppFixture
{
    public const string SavedUser = "kassa";

    public AppFixture()
    {
        Server = server::ServiceCore.ServiceCoreServer.Start().Services.GetService(typeof(server::ServiceCore.Состояние)) as server::ServiceCore.Состояние;
        var storage = Path.Combine(Path.GetTempPath(), "dorratix-tests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("DORRATIX_STORAGE", storage);
        // The app saves tickets into the user's Documents folder: a fresh home holds one.
        Environment.SetEnvironmentVariable("HOME", storage);
        Directory.CreateDirectory(Path.Combine(storage, "Documents"));
        IsolatedStorageSettings.ApplicationSettings["LoginWindowController_UserName"] = SavedUser;
        IsolatedStorageSettings.ApplicationSettings.Save();
        Screen.Start();
        StartScreen = Screen.Show();
    }

    /// <summary>The ticket-service replacement's state.</summary>
    public static server::ServiceCore.Состояние Server { get; private set; }

    /// <summary>The text screen right after the start.</summary>
    public static string StartScreen { get; private set; }

    public static string Documents => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

    public static bool WaitFor(Func<bool> condition) => Headless.WaitFor(condition, Screen.Timeout);

    public static bool Shows(string text) => Screen.Show().Contains(text);

    public static string TopWindow => Headless.OpenWindows.LastOrDefault()?.GetType().Name;

    /// <summary>Types the name and password into the login window and presses OK; waits for the
    /// answer (a key, or a window over the login window).</summary>
    public static void SignIn(string user, string password)
    {
        SignOut();
        Screen.Type("nameBox", user);
        Screen.Type("passwordBox", password);
        Screen.Click("okButton");
        Assert.True(WaitFor(() => Data.Instance.Ключ != null || TopWindow != "LoginWindow"));
    }

    /// <summary>Signs out through the main page when signed in; closes other windows.</summary>
    public static void SignOut()
    {
        if (Headless.Run(() => Data.Instance.Ключ) != null)
        {
            Screen.Click("logoutButton");
            Screen.Click("ButtonYes");
            Assert.True(WaitFor(() => Data.Instance.Ключ == null && !Data.Instance.IsLoading));
        }
        foreach (var w in Headless.OpenWindows.Where(w => w.GetType().Name != "LoginWindow"))
            Headless.Run(w.Close);
        Assert.True(WaitFor(() => TopWindow == "LoginWindow"));
    }

    /// <summary>Signs in (as a seller unless told otherwise) and picks the event's tile.</summary>
    public static void OpenEvent(string name, string user = "cashier", string password = "cashier1")
    {
        SignIn(user, password);
        Assert.True(WaitFor(() => TopWindow == null && Shows($"TextBlock \"{name}\"")));
        PickEvent(name);
    }

    /// <summary>Picks the event's tile on the event list and waits for its plan.</summary>
    public static void PickEvent(string name)
    {
        Screen.Mouse(name);
        Assert.True(WaitFor(() => Data.Instance.Мероприятие?.Название == name && !Data.Instance.IsLoading));
    }

    public static Место[] FreeSeats(int count) => Headless.Run(() =>
        Data.Instance.Мероприятие.Места.Where(м => м.Состояние == СостояниеМеста.Свободно).Take(count).ToArray());

    /// <summary>Signs in as a seller, books free seats of the event under a fresh comment, opens the
    /// unpaid tickets and searches them by that comment; returns the comment.</summary>
    public static string BookAndListUnpaid(string eventName, int seats)
    {
        OpenEvent(eventName);
        foreach (var seat in FreeSeats(seats))
            Screen.Mouse(seat.ToString());
        var comment = "звонок " + Guid.NewGuid().ToString("N")[..6];
        Screen.Click("orderButton#2");
        Screen.Type("editableTextBlock", comment);
        Screen.Click("ButtonYes");
        Assert.True(WaitFor(() => TopWindow == "TicketsWindow"));
        Screen.Click("Начать новый заказ");
        Screen.Click("ButtonYes");
        Screen.Click("lastOrdersButton");
        Assert.True(WaitFor(() => TopWindow == "UnsoldTicketsWindow"));
        Screen.Type("searchBox", comment);
        return comment;
    }

    /// <summary>Fills the open personal-data window (surname, name, document series and number) and
    /// confirms it.</summary>
    public static void EnterPersonalData(string surname, string name, string series, string number)
    {
        Screen.Type("field1textbox", surname);
        Screen.Type("field2textbox", name);
        Screen.Type("field4textbox", series);
        Screen.Type("field5textbox", number);
        Screen.Pick("actionSelector", 0);
        Screen.Click("okButton");
    }

    /// <summary>Runs the action with a stand-in xdg-open first on PATH (as a browser the user has);
    /// waits for count addresses and returns those it was asked to open.</summary>
    public static string[] Opened(int count, Action act)
    {
        var bin = Directory.CreateTempSubdirectory().FullName;
        var log = Path.Combine(bin, "opened");
        File.WriteAllText(Path.Combine(bin, "xdg-open"), $"#!/bin/sh\necho \"$1\" >> {log}\n");
        File.SetUnixFileMode(Path.Combine(bin, "xdg-open"), UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        var path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        try
        {
            act();
            Assert.True(Headless.WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length >= count, Screen.Timeout));
            return File.ReadAllLines(log);
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
        }
    }
}

[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<AppFixture> { }
