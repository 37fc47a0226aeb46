/*
 * Shows a list of certificates in a child window and raises events for delete, print, send, pay,
 * unpay and validity change; a controller subscribes to them through ICertificatesControl. Each
 * row button finds its certificate through the DataContext of the clicked element. A validity
 * change first opens a ChooseDateDialog and raises its event only after a date is confirmed there.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace DorraTix.UI
{
    /// <summary>
    /// Диалог для работы со списком сертификатов
    /// </summary>
    public partial class CertificatesWindow : ChildWindow, Controllers.ICertificatesControl
    {
        public List<ИнформацияОСертификате> Certificates
        {
            get { return (List<ИнформацияОСертификате>)itemsControl.ItemsSource; }
            set
            {
                // The setter queues its work on the UI thread through Dispatcher, so it can be
                // called from another thread. Until the queued update runs, the getter still
                // returns the previous list.
                Dispatcher.BeginInvoke(() =>
                {
                    // Clearing ItemsSource first forces a rebind, even when the same list instance
                    // is assigned again.
                    itemsControl.ItemsSource = null;
                    itemsControl.ItemsSource = value;
                    countBlock.Text = "Всего сертификатов: " + value.Count;
                });
            }
        }

        public ITextBox SearchBox => new TextBoxWrapper(searchBox);

        public CertificatesWindow(bool paid)
        {
            InitializeComponent();
            Title = paid ? "Сертификаты" : "Неоплаченные сертификаты (устаревшее)";
        }

        void CloseClick(object sender, RoutedEventArgs e) => DialogResult = true;

        public event Action<ИнформацияОСертификате> Delete;
        
        public event Action<ИнформацияОСертификате> Print;
        
        public event Action<ИнформацияОСертификате> Send;

        public event Action<ИнформацияОСертификате, DateTime> ChangeValidity;

        public event Action<ИнформацияОСертификате, bool> Pay;

        void DeleteClick(object sender, RoutedEventArgs e) => Delete?.Invoke((ИнформацияОСертификате)((FrameworkElement)sender).DataContext);

        void PrintClick(object sender, RoutedEventArgs e) => Print?.Invoke((ИнформацияОСертификате)((FrameworkElement)sender).DataContext);

        void SendClick(object sender, RoutedEventArgs e) => Send?.Invoke((ИнформацияОСертификате)((FrameworkElement)sender).DataContext);

        private void ChangeValidityClick(object sender, RoutedEventArgs e)
        {
            var cert = (ИнформацияОСертификате)((FrameworkElement)sender).DataContext;
            
            var dialog = new ChooseDateDialog();
            // The calendar opens on the certificate's current validity date and has that date
            // preselected.
            dialog.calendar.DisplayDate = cert.serverInfo.dateValid;
            dialog.calendar.SelectedDate = cert.serverInfo.dateValid;
            dialog.Closed += (o, args) =>
            {
                // Cancel, or closing the dialog any other way, leaves the validity unchanged.
                if (dialog.DialogResult != true)
                    return;

                if (!dialog.calendar.SelectedDate.HasValue)
                    return;

                ChangeValidity.Invoke(cert, dialog.calendar.SelectedDate.Value);
            };
            
            dialog.Show();
        }

        /// <summary>
        /// Pay and Unpay share one event: the flag is true for paying and false for unpaying.
        /// </summary>
        void PayClick(object sender, RoutedEventArgs e) => Pay?.Invoke((ИнформацияОСертификате)((FrameworkElement)sender).DataContext, true);

        void UnpayClick(object sender, RoutedEventArgs e) => Pay?.Invoke((ИнформацияОСертификате)((FrameworkElement)sender).DataContext, false);
    }
}
