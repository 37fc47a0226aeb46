/*
 * Builds the window that shows sales permissions and their prices, and hands itself to a
 * PermissionsController. Clicks on a row's allow or disallow buttons are passed on as the bound
 * permission record through the AllowSales and DisallowSales events. Expanding prices and toggling
 * a single price are done here by changing fields on the bound objects. Picking an event in the
 * selector writes it to the shared Data.Instance state.
 */
using System;
using System.Collections.Generic;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using DorraTix.Controllers;
using System.Windows;
using System.Windows.Controls;

namespace DorraTix.UI;

public partial class PermissionsWindow : IPermissionsControl
{
  public PermissionsWindow()
  {
    InitializeComponent();

    new PermissionsController(this);
  }

  public IEnumerable<ИнформацияОРазрешенииНаПродажуИЦенах> PermissionList
  {
    // Reads back whatever sequence was last assigned, so this returns null if nothing has been set
    // yet.
    get => (IEnumerable<ИнформацияОРазрешенииНаПродажуИЦенах>)itemsControl.ItemsSource;
    set => itemsControl.ItemsSource = value;
  }

  public ISelector ActionSelector => new SelectorWrapper(actionSelector);

  public IItemsControl ItemsControl => new ItemsControlWrapper(itemsControl);

  private void CloseClick(object sender, RoutedEventArgs e)
  {
    DialogResult = true;
  }

  private void AllowClick(object sender, RoutedEventArgs e)
  {
    // With no subscriber the click is ignored.
    if (AllowSales == null)
    {
      return;
    }

    var dataContext = ((FrameworkElement)sender).DataContext;
    AllowSales((ИнформацияОРазрешенииНаПродажуИЦенах)dataContext);
  }

  private void DisallowClick(object sender, RoutedEventArgs e)
  {
    if (DisallowSales == null)
    {
      return;
    }

    var dataContext = ((FrameworkElement)sender).DataContext;
    DisallowSales((ИнформацияОРазрешенииНаПродажуИЦенах)dataContext);
  }

  public event Action<ИнформацияОРазрешенииНаПродажуИЦенах> AllowSales;
  public event Action<ИнформацияОРазрешенииНаПродажуИЦенах> DisallowSales;

  private void PricesClick(object sender, RoutedEventArgs e)
  {
    var permission = (ИнформацияОРазрешенииНаПродажуИЦенах)((FrameworkElement)sender).DataContext;
    // Flips between Visible and Collapsed, so each click opens or closes the prices of that one
    // permission.
    permission.expanded = permission.expanded == Visibility.Collapsed
      ? Visibility.Visible
      : Visibility.Collapsed;
  }

  private void ActionSelectorSelectionChanged(object sender, SelectionChangedEventArgs e)
  {
    // A change that only removes the selection adds no items and leaves the shared selected event
    // as it was.
    if (e.AddedItems.Count == 0)
    {
      return;
    }

    Data.Instance.ВыбранноеМероприятие = (МероприятиеКратко)e.AddedItems[0];
  }

  private void Price_Clicked(object sender, RoutedEventArgs e)
  {
    var p = (ИнформацияОРазрешенииНаПродажуИЦенах.Цена)((FrameworkElement)sender).DataContext;
    // Toggles whether this one price is permitted, directly on the bound price object.
    p.permitted = !p.permitted;
  }
}
