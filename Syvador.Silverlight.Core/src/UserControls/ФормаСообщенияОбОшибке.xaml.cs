/*
 * Displays an exception as a short message inside a ChildWindow, with a details button that is
 * shown only in debug mode. Показать builds the view, titles and sizes the hosting window, and
 * links the view's Close event to closing that window. The text shown is the exception's own
 * message. When there is an inner chain, the innermost exception's message is added, cut before
 * its stack trace.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using Syvador.Silverlight.Core.Services;
using OpenSilver.Internal.Xaml;

namespace Syvador.Silverlight.Core.UserControls
{
    public partial class ФормаСообщенияОбОшибке: IComponentConnector
    {
        [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Ожидание>")]
        public event EventHandler Close;

        /// <summary>
        /// The title is registered under this class's own enum key, so it does not clash with
        /// MessageWindow's Error entry in the same dictionary.
        /// </summary>
        static ФормаСообщенияОбОшибке()
        {
            var d = DI.Get<IStringDictionary>();
            d.Set(Strings.Error, StringDictionary.Ru, "Ошибка");
            d.Set(Strings.Error, StringDictionary.En, "Error");
        }

        public ФормаСообщенияОбОшибке()
        {
            this.InitializeComponent();

            detailsButton.Visibility = DebugMode ? Visibility.Visible : Visibility.Collapsed;
        }

        private const string Tab = "\t";
        private const string Debug = "debug";

        /// <summary>
        /// True when the host page's query string has a key equal to 'debug', ignoring case. Any
        /// exception while reading the page yields false.
        /// </summary>
        private static bool DebugMode
        {
            get
            {
                try
                {
                    return HtmlPage.Document.QueryString
                        .Any(key => key.Key.Equals(Debug, StringComparison.InvariantCultureIgnoreCase));
                }
                catch 
                {
                }

                return false;
            }
        }

        protected ФормаСообщенияОбОшибке(Exception ошибка)
            :this()
        {
            Error = ошибка ?? throw new ArgumentNullException(nameof(ошибка));

            _textBox.Text = ошибка.Message;

            // A message that mentions InnerException is replaced by a connection hint, and the
            // inner chain is then not appended.
            if (_textBox.Text.Contains("InnerException"))
            {
                _textBox.Text = "Ошибка связи. Проверьте ваше Интернет-соединение.";
                return;
            }

            var innerest = GetInnerest(ошибка);
            // Example: an outer 'Load failed' whose innermost exception says 'Timeout' shows 'Load
            // failed', a new line, a tab and 'Timeout'. An exception with no inner ones shows only
            // its own message.
            if (innerest != ошибка)
                _textBox.Text += Environment.NewLine + Tab + GetMessageWithoutStackTrace(innerest);
        }

        private static string GetMessageWithoutStackTrace(
            Exception exception)
        {
            var separator = Environment.NewLine + "StackTrace:" + Environment.NewLine;
            var index = exception.Message.IndexOf(separator, StringComparison.Ordinal);
            // Example: 'Timeout<newline>StackTrace:<newline> at ...' becomes 'Timeout'. A message
            // without the marker is returned whole.
            return index < 0 ? exception.Message : exception.Message[..index];
        }

        private Exception Error { get; set; }

        internal static void Показать(Exception ошибка)
        {
            var errorMessageView = new ФормаСообщенияОбОшибке(ошибка);

            var errorWindow = new ChildWindow
                            {
                                Title = DI.Get<IStringDictionary>()[Strings.Error],
                                Width = 480,
                                Height = 160,
                                Content = errorMessageView,
                            };
            // Debug mode enlarges the window from 480x160 to 720x320.
            if (DebugMode)
            {
                errorWindow.Width *= 1.5;
                errorWindow.Height *= 2;
            }
            errorMessageView.Close += (_, _) => { errorWindow.Close(); };
            errorWindow.Show();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reachable only when debug mode made the button visible. Opens a 640x480 window showing
        /// the stored exception.
        /// </summary>
        private void Details_Click(object sender, RoutedEventArgs e)
        {
            var errorDetailsView = new ErrorDetailsControl(Error);

            var errorDetailsWindow = new ChildWindow
                                     {
                                         Title = "Дополнительные сведения об ошибке",
                                         Width = 640,
                                         Height = 480,
                                         Content = errorDetailsView,
                                     };
            errorDetailsView.Close += (_, _) => { errorDetailsWindow.Close(); };
            errorDetailsWindow.Show();
        }

        /// <summary>
        /// Follows InnerException to the end of the chain and returns the argument itself when it
        /// has no inner exception.
        /// </summary>
        private static Exception GetInnerest(Exception exception)
        {
            Exception innerest = exception;
            while (innerest.InnerException != null)
                innerest = innerest.InnerException;
            return innerest;
        }

        private enum Strings { Error }
    }
}
