/*
 * Shows events as bordered tiles and passes user actions to an ActionsWindowController. The tile
 * under the mouse gets a 2-pixel border and goes back to 1 when the mouse leaves. A left-button
 * release on a tile raises Select with that tile's event, and the refresh button raises
 * RefreshActions. The controller supplies the tiles through Actions.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DorraTix.Controllers;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.UI;

public partial class ActionsWindow : UserControl, IActionsWindowControl
{
    public ActionsWindow()
    {
        InitializeComponent();
        // The controller is not stored; the window passes itself to it, and it works through this
        // window's members and events.
        new ActionsWindowController(this);
    }

    /// <summary>
    /// Write-only: each assignment replaces the tiles shown.
    /// </summary>
    public IEnumerable<МероприятиеКратко> Actions { set => itemsControl.ItemsSource = value; }

    public event Action<МероприятиеКратко> Select;
    public event Action RefreshActions;

    public ITextBox SearchBox => new TextBoxWrapper(searchBox);

    private void RefreshActionsButton_Click(object sender, RoutedEventArgs e) => RefreshActions?.Invoke();

    private void Border_MouseEnter(object sender, MouseEventArgs e) => ((Border)sender).BorderThickness = new Thickness(2);

    private void Border_MouseLeave(object sender, MouseEventArgs e) => ((Border)sender).BorderThickness = new Thickness(1);

    private void Border_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) =>
        Select?.Invoke((МероприятиеКратко)((FrameworkElement)sender).DataContext);
}
