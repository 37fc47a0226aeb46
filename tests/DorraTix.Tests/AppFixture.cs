using System;
using System.IO;
using System.IO.IsolatedStorage;
using DorraTix.Example;
using OpenSilver;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorraTix.Tests;

/// <summary>Starts the app once for all tests, with its settings in a fresh folder.</summary>
public sealed class AppFixture
{
    public const string SavedUser = "kassa";

    public AppFixture()
    {
        var storage = Path.Combine(Path.GetTempPath(), "dorratix-tests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("DORRATIX_STORAGE", storage);
        IsolatedStorageSettings.ApplicationSettings["LoginWindowController_UserName"] = SavedUser;
        IsolatedStorageSettings.ApplicationSettings.Save();
        Screen.Start();
    }
}

[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<AppFixture> { }
