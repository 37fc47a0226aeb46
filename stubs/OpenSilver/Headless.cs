// Part of the headless OpenSilver stand-in: the stand-in-only driver used by the text-screen host and tests.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;

namespace OpenSilver
{
    public static class Headless
    {
        internal static readonly List<ChildWindow> Windows = new();
        static readonly List<string> messages = new();
        static readonly List<Exception> errors = new();

        public static IReadOnlyList<ChildWindow> OpenWindows => Run(() => Windows.ToArray());
        public static IReadOnlyList<string> Messages { get { lock (messages) return messages.ToArray(); } }
        // Errors thrown by work posted to the UI thread that nobody handled.
        public static IReadOnlyList<Exception> Errors { get { lock (errors) return errors.ToArray(); } }
        public static Uri LastNavigated { get; private set; }
        // The answer MessageBox.Show gives to an OK/Cancel question.
        public static MessageBoxResult MessageBoxAnswer { get; set; } = MessageBoxResult.OK;
        // The file the next OpenFileDialog "picks" (null: the dialog is cancelled).
        public static string NextOpenFile { get; set; }

        internal static void AddMessage(string text) { lock (messages) messages.Add(text); }
        internal static void Navigated(Uri uri) => LastNavigated = uri;

        internal static void ReportError(Exception ex)
        {
            if (Application.Current?.RaiseUnhandled(ex) == true) return;
            lock (errors) errors.Add(ex);
            Console.Error.WriteLine("UI thread: " + ex);
        }

        internal static void Reset()
        {
            foreach (var w in Windows.ToArray()) { Windows.Remove(w); Tree.Hide(w); }
            if (Application.Current?.RootVisual is UIElement root) Tree.Hide(root);
            lock (messages) messages.Clear();
            lock (errors) errors.Clear();
            LastNavigated = null;
            NextOpenFile = null;
            MessageBoxAnswer = MessageBoxResult.OK;
        }

        public static T Run<T>(Func<T> f) => Dispatcher.CurrentDispatcher.Invoke(f);
        public static void Run(Action a) => Dispatcher.CurrentDispatcher.Invoke(a);

        public static void Click(ButtonBase b) => Run(() =>
        {
            Usable(b);
            b.PerformClick();
        });

        public static void PressKey(UIElement e, Key key) => Run(() =>
        {
            Usable(e);
            var down = new KeyEventArgs(key) { OriginalSource = e };
            for (var el = e; el != null && !down.Handled; el = el.TreeParent) el.OnKeyDownInternal(down);
            var up = new KeyEventArgs(key) { OriginalSource = e };
            for (var el = e; el != null && !up.Handled; el = el.TreeParent) el.RaiseKeyUp(up);
        });

        // A full left-button press at a point relative to e: MouseLeftButtonDown then MouseLeftButtonUp, each bubbling.
        public static void MouseDown(UIElement e, Point position = default) => Run(() =>
        {
            Usable(e);
            Bubble(e, nameof(UIElement.MouseLeftButtonDown), new MouseButtonEventArgs { OriginalSource = e, Position = position });
            Bubble(e, nameof(UIElement.MouseLeftButtonUp), new MouseButtonEventArgs { OriginalSource = e, Position = position });
        });

        public static void MouseEnter(UIElement e) => Run(() => e.RaiseMouse(nameof(UIElement.MouseEnter), new MouseEventArgs { OriginalSource = e }));
        public static void MouseLeave(UIElement e) => Run(() => e.RaiseMouse(nameof(UIElement.MouseLeave), new MouseEventArgs { OriginalSource = e }));

        static void Bubble(UIElement e, string which, MouseButtonEventArgs args)
        {
            for (var el = e; el != null && !args.Handled; el = el.TreeParent) el.RaiseMouse(which, args);
        }

        static void Usable(UIElement e)
        {
            if (!e.IsEffectivelyEnabled) throw new InvalidOperationException($"{Describe(e)} is disabled");
            for (var el = e; el != null; el = el.TreeParent)
                if (el.Visibility != Visibility.Visible) throw new InvalidOperationException($"{Describe(e)} is not visible");
        }

        static string Describe(UIElement e) => e is FrameworkElement { Name: { Length: > 0 } n } ? $"{e.GetType().Name} '{n}'" : e.GetType().Name;

        public static bool WaitIdle(TimeSpan timeout)
        {
            var d = Dispatcher.CurrentDispatcher;
            if (d.CheckAccess()) return true;
            var sw = Stopwatch.StartNew();
            while (sw.Elapsed < timeout)
            {
                if (d.IsQueueEmpty && Stopwatch.GetElapsedTime(d.LastActivity) >= TimeSpan.FromMilliseconds(50)) return true;
                Thread.Sleep(10);
            }
            return false;
        }

        public static bool WaitFor(Func<bool> condition, TimeSpan timeout)
        {
            var sw = Stopwatch.StartNew();
            while (true)
            {
                if (Run(condition)) return true;
                if (sw.Elapsed >= timeout) return false;
                Thread.Sleep(20);
            }
        }
    }
}
