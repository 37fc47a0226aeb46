// Stand-in for OpenSilver.Photino, which no registry serves: it lets an OpenSilver app be hosted in a
// Photino window. The real package serves the app's compiled web files to the window; this one
// starts the app on the headless OpenSilver stand-in when the window loads its page.
using System;
using System.Windows;
using Photino.NET;

namespace OpenSilver.Photino
{
    public static class PhotinoWindowExtensions
    {
        public static PhotinoWindow ConfigureOpenSilver<TApp>(this PhotinoWindow window) where TApp : Application, new()
        {
            window.RegisterWindowCreatedHandler((_, _) => Application.Start<TApp>());
            return window;
        }
    }
}
