/*
 * Dialog for entering a comment, which is handed to the Ok callback after trimming.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.UI
{
    public partial class CommentEntryWindow : ChildWindow
    {
        public Action<string> Ok;

        public CommentEntryWindow()
        {
            InitializeComponent();
        }

        private void OkClick(object sender, RoutedEventArgs e)
        {
            try
            {
                var comment = commentTextBox.Text.Trim();
                // The 45-character limit is checked after Trim, so surrounding spaces don't count.
                // Text that is too long shows a warning and keeps the window open.
                if (comment.Length > 45)
                    throw new InvalidOperationException("Комментарий не может быть длиннее 45 символов.");
                
                // DialogResult is set before Ok is called. An exception thrown by the callback is
                // also shown as a warning.
                DialogResult = true;
                Ok?.Invoke(comment);
            }
            catch (Exception exception)
            {
                DI.Get<IUiMessagesService>().Warning(exception.Message);
            }
        }

        private void CancelClick(object sender, RoutedEventArgs e) => DialogResult = false;
    }
}
