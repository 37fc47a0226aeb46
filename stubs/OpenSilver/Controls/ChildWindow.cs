// Part of the headless OpenSilver stand-in: ChildWindow and MessageBox (windows are listed, not drawn).
using System;
using System.ComponentModel;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class ChildWindow : ContentControl
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(object), typeof(ChildWindow), null);
        public static readonly DependencyProperty HasCloseButtonProperty = DependencyProperty.Register(nameof(HasCloseButton), typeof(bool), typeof(ChildWindow), new PropertyMetadata(true));

        public object Title { get => GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public bool HasCloseButton { get => (bool)GetValue(HasCloseButtonProperty); set => SetValue(HasCloseButtonProperty, value); }
        public event EventHandler Closed;
        public event EventHandler<CancelEventArgs> Closing;

        bool? dialogResult;
        public bool? DialogResult
        {
            get => dialogResult;
            set { dialogResult = value; if (IsOpen) Close(); }
        }

        internal bool IsOpen => OpenSilver.Headless.Windows.Contains(this);

        public void Show()
        {
            if (IsOpen) return;
            dialogResult = null;
            OpenSilver.Headless.Windows.Add(this);
            Tree.Show(this);
        }

        public void Close()
        {
            if (!IsOpen) return;
            var e = new CancelEventArgs();
            Closing?.Invoke(this, e);
            if (e.Cancel) { dialogResult = null; return; }
            OpenSilver.Headless.Windows.Remove(this);
            Tree.Hide(this);
            Closed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace System.Windows
{
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText) => Show(messageBoxText, "", MessageBoxButton.OK);

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            OpenSilver.Headless.AddMessage(messageBoxText);
            // No box appears and nothing waits for a user. An OK-only box gives OK, and any other
            // gives the preset OpenSilver.Headless.MessageBoxAnswer, where the library returns the
            // button the user pressed.
            return button == MessageBoxButton.OK ? MessageBoxResult.OK : OpenSilver.Headless.MessageBoxAnswer;
        }
    }
}
