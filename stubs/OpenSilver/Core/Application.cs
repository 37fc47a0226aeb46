// Part of the headless OpenSilver stand-in: Application (resources, root visual, start-up on the UI thread).
using System;
using System.Windows.Interop;
using System.Windows.Threading;

namespace System.Windows
{
    public class StartupEventArgs : EventArgs { }

    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled) { ExceptionObject = ex; Handled = handled; }
        public Exception ExceptionObject { get; }
        public bool Handled { get; set; }
    }

    public class Application
    {
        public Application()
        {
            Current = this;
            Host = new SilverlightHost();
        }

        public static Application Current { get; private set; }
        public ResourceDictionary Resources { get; set; } = new ResourceDictionary();
        public SilverlightHost Host { get; }
        public event StartupEventHandler Startup;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        UIElement rootVisual;
        public UIElement RootVisual
        {
            get => rootVisual;
            set
            {
                if (rootVisual != null) Tree.Hide(rootVisual);
                rootVisual = value;
                if (value != null) Tree.Show(value);
            }
        }

        public static void LoadComponent(object component, Uri resourceLocator) => OpenSilver.Xaml.XamlLoader.LoadComponent(component, resourceLocator);

        internal bool RaiseUnhandled(Exception ex)
        {
            if (UnhandledException == null) return false;
            var e = new ApplicationUnhandledExceptionEventArgs(ex, false);
            UnhandledException(this, e);
            return e.Handled;
        }

        // Stand-in only: starts the UI thread (once), then on it creates the app and raises Startup.
        public static void Start<TApp>() where TApp : Application, new()
        {
            Dispatcher.CurrentDispatcher.Invoke(() =>
            {
                OpenSilver.Headless.Reset();
                var app = new TApp();
                app.Startup?.Invoke(app, new StartupEventArgs());
            });
        }
    }
}

namespace System.Windows.Interop
{
    public class SilverlightHost
    {
        public Content Content { get; } = new Content();
    }

    public class Content
    {
        bool full;
        public bool IsFullScreen
        {
            get => full;
            // Setting IsFullScreen takes effect at once and raises FullScreenChanged from any
            // code. In Silverlight, entering full screen is honoured only in response to a
            // user-initiated action.
            set { if (full == value) return; full = value; FullScreenChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler FullScreenChanged;
    }
}
