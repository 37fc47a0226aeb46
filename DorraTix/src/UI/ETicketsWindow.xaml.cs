/*
 * Shows a list of tickets in a child window and turns each row button into an event carrying that
 * row's ticket, for whoever subscribes through IETicketsControl. The ticket comes from the clicked
 * element's DataContext, which the item template supplies. Only the barcode button acts locally,
 * copying the ticket code to the clipboard, and a click whose event has no subscriber does
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DorraTix.Controllers;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.UI;

public partial class ETicketsWindow : ChildWindow, IETicketsControl
{
    public ETicketsWindow() => InitializeComponent();

    public List<ИнформацияОБилете> Tickets
    {
        get => (List<ИнформацияОБилете>)itemsControl.ItemsSource;
        set
        {
            // Clearing first makes the list rebuild even when the same List instance is assigned
            // again, since re-setting an unchanged ItemsSource raises no change.
            itemsControl.ItemsSource = null;
            itemsControl.ItemsSource = value;
        }
    }

    public ITextBox SearchBox => new TextBoxWrapper(searchBox);

    public event Action<ИнформацияОБилете> Send;
    public event Action<ИнформацияОБилете> CancelPayment;
    public event Action<ИнформацияОБилете> PrintOrder;
    public event Action<ИнформацияОБилете> Print;
    public event Action<ИнформацияОБилете> ChangeSupplData;
    public event Action<ИнформацияОБилете> Комментировать;

    /// <summary>
    /// Throws InvalidCastException if sender isn't a FrameworkElement or its DataContext isn't a
    /// ticket.
    /// </summary>
    private static ИнформацияОБилете Ticket(object sender) => (ИнформацияОБилете)((FrameworkElement)sender).DataContext;

    private void OnCancelPaidClick(object sender, RoutedEventArgs e) => CancelPayment?.Invoke(Ticket(sender));
    private void OnSendToClientClick(object sender, RoutedEventArgs e) => Send?.Invoke(Ticket(sender));
    private void OnPrintOrderClick(object sender, RoutedEventArgs e) => PrintOrder?.Invoke(Ticket(sender));
    private void OnPrintClick(object sender, RoutedEventArgs e) => Print?.Invoke(Ticket(sender));
    private void OnBarcodeClick(object sender, RoutedEventArgs e) => Clipboard.SetTextAsync(Ticket(sender).ticketCode);
    private void OnEditCustomerClick(object sender, RoutedEventArgs e) => ChangeSupplData?.Invoke(Ticket(sender));
    private void OnCommentClick(object sender, RoutedEventArgs e) => Комментировать?.Invoke(Ticket(sender));
    private void OnCloseClick(object sender, RoutedEventArgs e) => DialogResult = true;
}
