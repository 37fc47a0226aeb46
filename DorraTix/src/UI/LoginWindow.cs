/*
 * Login window view that hands its controls and events to a controller through wrapper interfaces.
 * The constructor builds the controls, wraps the window, then creates the controller with this
 * view.
 */
using System;
using System.Windows.Input;
using DorraTix.Controllers;
using Syvador.Silverlight.Core;

namespace DorraTix.UI
{
    public partial class LoginWindow : ILoginWindowView
    {
        readonly WindowWrapper _window;

        public LoginWindow()
        {
            InitializeComponent();
            _window = new WindowWrapper(this);
            // Runs after _window is assigned, so any Loaded or KeyPressed subscription made here
            // reaches the wrapper instead of a null field.
            new LoginWindowController(this);
        }

        // The help page opens outside the app's window.
        void HelpLinkClick(object sender, System.Windows.RoutedEventArgs e) =>
            Navigator.OpenUrl((string)((System.Windows.FrameworkElement)sender).Tag);

        /// <summary>
        /// Each get returns a new wrapper, so two reads are never the same instance.
        /// </summary>
        public ITextBox UserNameBox => new TextBoxWrapper(nameBox);
        public IPasswordBox PasswordBox => new PasswordBoxWrapper(passwordBox);
        public IButtonBase OkButton => new ButtonBaseWrapper(okButton);
        public IUiElement ProgressBar => new UiElementWrapper(progressBar);

        /// <summary>
        /// Handlers are stored on the wrapper, not on this window.
        /// </summary>
        event Action<IFrameworkElement> IFrameworkElement.Loaded
        {
            add => _window.Loaded += value;
            remove => _window.Loaded -= value;
        }

        public event Action<Key> KeyPressed
        {
            add => _window.KeyPressed += value;
            remove => _window.KeyPressed -= value;
        }
    }
}
