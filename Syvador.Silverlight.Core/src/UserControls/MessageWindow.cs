/*
 * Shows a simple message dialog whose title and icon depend on the message type: information,
 * warning or error. The static constructor registers the three titles in Russian and English in
 * the IStringDictionary from DI. The message constructor then looks up the title for the current
 * UI culture. The static helpers create and show a window in one call. Enter and the OK button set
 * DialogResult to true, and Escape sets it to false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Syvador.Silverlight.Core.Services;
using OpenSilver.Internal.Xaml;

namespace Syvador.Silverlight.Core.UserControls
{
    public partial class MessageWindow: IComponentConnector
    {
        /// <summary>
        /// IStringDictionary must be registered in DI before this class is first used; otherwise
        /// DI.Get throws and the type fails to initialise. This runs once per type, which matters
        /// because Set rejects a second registration of a key.
        /// </summary>
        static MessageWindow()
        {
            var d = DI.Get<IStringDictionary>();
            d.Set(Strings.Info, StringDictionary.Ru, "Информация");
            d.Set(Strings.Info, StringDictionary.En, "Information");
            d.Set(Strings.Warning, StringDictionary.Ru, "Внимание!");
            d.Set(Strings.Warning, StringDictionary.En, "Warning!");
            d.Set(Strings.Error, StringDictionary.Ru, "Ошибка");
            d.Set(Strings.Error, StringDictionary.En, "Error");
        }

        public MessageWindow()
        {
            this.InitializeComponent();
        }

        protected MessageWindow(
            string message, 
            MsgType msgType)
            : this()
        {
            var strings = DI.Get<IStringDictionary>();

            switch (msgType)
            {
                case MsgType.Info:
                    Title = strings[Strings.Info];
                    infoImg.Visibility = Visibility.Visible;
                    break;

                case MsgType.Warning:
                    Title = strings[Strings.Warning];
                    warnImg.Visibility = Visibility.Visible;
                    break;

                case MsgType.Error:
                    Title = strings[Strings.Error];
                    errorImg.Visibility = Visibility.Visible;
                    break;

                default:
                    throw new NotImplementedException();
            }
   
            _textBlock.Text = message;
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Keys already handled by the base class or by a child control are left alone.
            if (e.Handled)
                return;

            switch (e.Key)
            {
                case Key.Enter:
                    DialogResult = true;
                    e.Handled = true;
                    break;
                case Key.Escape:
                    DialogResult = false;
                    e.Handled = true;
                    break;
            }
        }

        internal static void Information(string message)
        {
            new MessageWindow(message, MsgType.Info).Show();
        }

        internal static void Error(string message)
        {
            new MessageWindow(message, MsgType.Error).Show();
        }

        internal static void Warning(string message)
        {
            new MessageWindow(message, MsgType.Warning).Show();
        }

        protected enum MsgType
        {
            Info,
            Warning,
            Error
        }

        /// <summary>
        /// These values are private keys, so they never clash with keys from other classes in the
        /// shared string dictionary.
        /// </summary>
        private enum Strings { Info, Warning, Error }
    }
}
