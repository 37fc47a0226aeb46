/*
 * Window listing unpaid tickets, with a search box, an autosale checkbox and per-ticket buttons.
 * Clicks are wired by connection id and raised as events carrying the ticket bound to the clicked
 * row. A controller supplies the list through Tickets, and the window shows it and its count on a
 * later dispatcher pass.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DorraTix.Controllers;
using OpenSilver.Internal.Xaml;

namespace DorraTix.UI;

public partial class UnsoldTicketsWindow : ChildWindow, IUnsoldTicketsControl, IComponentConnector
{
    /// <summary>
    /// Guards InitializeComponent so the tree is loaded only once.
    /// </summary>
    private bool _contentLoaded;
    internal TextBlock ticketCountBlock;
    internal TextBox searchBox;
    internal CheckBox checkBoxAutosaleFilter;
    internal ItemsControl itemsControl;

    /// <summary>
    /// The window has no XAML, only the XAML compiler's factory: it builds the tree, the named
    /// elements are read back by name, and each connection id reaches Connect.
    /// </summary>
    public void InitializeComponent()
    {
        if (_contentLoaded)
            return;
        _contentLoaded = true;
        ((IXamlComponentLoader<ChildWindow>)new ǀǀDorraTixǀǀComponentǀǀUiǀǀUnsoldticketswindowǀǀXamlǀǀFactory()).LoadComponent(this);
        ticketCountBlock = (TextBlock)FindName("ticketCountBlock");
        searchBox = (TextBox)FindName("searchBox");
        checkBoxAutosaleFilter = (CheckBox)FindName("checkBoxAutosaleFilter");
        itemsControl = (ItemsControl)FindName("itemsControl");
    }

    /// <summary>
    /// Ids 0 to 11 follow the element order in the factory. Changing the layout means checking this
    /// mapping, since a wrong id silently attaches the wrong handler.
    /// </summary>
    void IComponentConnector.Connect(int connectionId, object target)
    {
        var button = target as System.Windows.Controls.Primitives.ButtonBase;
        switch (connectionId)
        {
            // A CheckBox derives from ButtonBase, so the same cast covers it.
            case 0: button.Click += CheckBoxAutosaleFilter_OnClick; break;
            case 1: button.Click += PrintTicketClick; break;
            case 2: button.Click += TicketClick; break;
            case 3: button.Click += UnbookTicketClick; break;
            case 4: button.Click += SendTicket_Click; break;
            case 5: button.Click += ChangeSupplData_Click; break;
            case 6: button.Click += CopyBarcodeClick; break;
            case 7: button.Click += ApplyCertificate_Click; break;
            case 8: button.Click += RemoveCertificate_Click; break;
            case 9: button.Click += PrintOrderClick; break;
            case 10: button.Click += Comment_Click; break;
            case 11: button.Click += CloseClick; break;
        }
    }

    public List<ИнформацияОБилете> Tickets
    {
        // Reads the bound list back, so right after a set it still returns the old list until the
        // dispatched update runs.
        get { return (List<ИнформацияОБилете>)itemsControl.ItemsSource; }
        set
        {
            // Если просто всё делать здесь синхронно, то загружать новый список будет медленно!
            this.Dispatcher.BeginInvoke(() =>
            {
                // Clearing first forces a rebind, even when the same list instance is assigned
                // again.
                itemsControl.ItemsSource = null;
                itemsControl.ItemsSource = value;
                // Takes the count from the assigned list, so the header matches what is shown.
                ticketCountBlock.Text = "Всего неоплаченных билетов: " + value.Count;
            });
        }
    }

    public bool AutoSalesOnly { get; set; }

    /// <summary>
    /// Each access wraps the same TextBox in a new wrapper.
    /// </summary>
    public ITextBox SearchBox => new TextBoxWrapper(searchBox);

    /// <summary>
    /// Each event carries the ticket of the row whose button was clicked.
    /// </summary>
    public event Action<ИнформацияОБилете> Send;
    public event Action<ИнформацияОБилете> Pay;
    public event Action<ИнформацияОБилете> Unbook;
    public event Action<ИнформацияОБилете> Print;
    public event Action<ИнформацияОБилете> PrintOrder;
    public event Action<ИнформацияОБилете> ПрименитьСертификат;
    public event Action<ИнформацияОБилете> ОтменитьСертификат;
    public event Action<ИнформацияОБилете> Комментировать;
    public event Action<ИнформацияОБилете> ChangeSupplData;

    public UnsoldTicketsWindow() => InitializeComponent();

    /// <summary>
    /// Setting DialogResult closes the child window.
    /// </summary>
    private void CloseClick(object sender, RoutedEventArgs e) => DialogResult = true;

    /// <summary>
    /// The row's DataContext is the ticket, and its code is copied to the clipboard without waiting
    /// for the async call.
    /// </summary>
    private void CopyBarcodeClick(object sender, RoutedEventArgs e) => Clipboard.SetTextAsync((((FrameworkElement)sender).DataContext as ИнформацияОБилете).ticketCode);

    /// <summary>
    /// Each ticket handler reads the ticket from the clicked button's DataContext, the item the row
    /// template is bound to. It does nothing when no one subscribes.
    /// </summary>
    private void TicketClick(object sender, RoutedEventArgs e)
    {
        if(Pay == null)
            return;

        var ticket = ((FrameworkElement)sender).DataContext;
        Pay((ИнформацияОБилете)ticket);
    }

    private void UnbookTicketClick(object sender, RoutedEventArgs e)
    {
        if(Unbook == null)
            return;

        var ticket = ((FrameworkElement)sender).DataContext;
        Unbook((ИнформацияОБилете)ticket);
    }

    private void SendTicket_Click(object sender, RoutedEventArgs e)
    {
        if(Send == null)
            return;

        var ticket = ((FrameworkElement)sender).DataContext;
        Send((ИнформацияОБилете)ticket);
    }

    private void ApplyCertificate_Click(object sender, RoutedEventArgs e)
    {
        if(ПрименитьСертификат == null)
            return;

        var ticket = ((FrameworkElement)sender).DataContext;
        ПрименитьСертификат((ИнформацияОБилете)ticket);
    }

    private void RemoveCertificate_Click(object sender, RoutedEventArgs e)
    {
        if (ОтменитьСертификат == null)
            return;

        var ticket = ((FrameworkElement)sender).DataContext;
        ОтменитьСертификат((ИнформацияОБилете)ticket);
    }

    private void PrintTicketClick(object sender, RoutedEventArgs e)
    {
        if(Print == null)
            return;

        var ticket = ((FrameworkElement)sender).DataContext;
        Print((ИнформацияОБилете)ticket);
    }

    private void CheckBoxAutosaleFilter_OnClick(object sender, RoutedEventArgs e)
    {
    }

    private void PrintOrderClick(object sender, RoutedEventArgs e)
    {
        if(PrintOrder == null)
            return;

        var ticket = ((FrameworkElement)sender).DataContext;
        PrintOrder((ИнформацияОБилете)ticket);
    }

    private void Comment_Click(object sender, RoutedEventArgs e)
    {
        if(Комментировать == null)
            return;

        var ticket = ((FrameworkElement)sender).DataContext;
        Комментировать((ИнформацияОБилете)ticket);
    }

    private void ChangeSupplData_Click(object sender, RoutedEventArgs e)
    {
        if (ChangeSupplData == null)
            return;

        var ticket = ((FrameworkElement)sender).DataContext;
        ChangeSupplData((ИнформацияОБилете)ticket);
    }
}
