/*
 * Shows the assembly version, binds the page to the shared Data instance and hands itself to a
 * MainPageController as an IMainPage, exposing its named controls only through wrapper objects.
 */
using System;
using System.Windows.Controls;
using DorraTix.Controllers;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;

namespace DorraTix
{
    public partial class MainPage : Page, IMainPage
    {
        readonly FrameworkElementWrapper _wrapper;

        public MainPage()
        {
            // Named elements such as version stay null until this runs.
            InitializeComponent();
            version.Text = typeof(App).Assembly.GetName().Version.ToString();
            _wrapper = new FrameworkElementWrapper(this);
            DataContext = Data.Instance;
            // Created last, so the wrapper, data context and version text are already set when the
            // controller receives this page.
            new MainPageController(this);
        }

        /// <summary>
        /// Subscriptions are forwarded to the wrapper's Loaded event instead of being stored on the
        /// page.
        /// </summary>
        event Action<IFrameworkElement> IFrameworkElement.Loaded
        {
            add => _wrapper.Loaded += value;
            remove => _wrapper.Loaded -= value;
        }

        /// <summary>
        /// Each read builds a new wrapper, so two reads return different objects around the same
        /// control.
        /// </summary>
        public IButtonBase LogoutButton => new ButtonBaseWrapper(logoutButton);
        public IButtonBase ChangePasswordButton => new ButtonBaseWrapper(changePasswordButton);
        public IUiElement LoginPanel => new UiElementWrapper(loginPanel);
        public IUiElement CashierControl => new UiElementWrapper(cashierControl);
        public IUiElement DirectorControl => new UiElementWrapper(directorControl);
        public IUiElement ActionsWindow => new UiElementWrapper(actionsWindow);
    }
}
