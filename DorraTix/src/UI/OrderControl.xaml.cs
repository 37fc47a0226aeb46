/*
 * Builds the order view, hands it to an OrderControlController, and registers it in DI under the
 * OrderControl type. Removal reaches callers only through the RemoveClick event, raised either by
 * a row's own remove button or by the delete-selected button.
 */
using System;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using DorraTix.Controllers;
using System.Windows;
using System.Windows.Controls;

namespace DorraTix.UI;

public partial class OrderControl : IOrderControl
{
  public OrderControl()
  {
    InitializeComponent();

    new OrderControlController(this);

    DI.Set<OrderControl>(this);
  }

  private void Remove_Click(object sender, RoutedEventArgs e)
  {
    if (RemoveClick != null) // Проверяем есть ли обработчик
    {
      var orderItem = (OrderItem)((Button)sender).DataContext;
      RemoveClick(orderItem);// Вызываем обработчик
    }
  }

  public event Action<OrderItem> RemoveClick;

  /// <summary>
  /// Each read wraps the same control in a new wrapper object, so two reads never return the same
  /// instance.
  /// </summary>
  public ISelector OrderItemsList => new SelectorWrapper(listBox);

  public IButtonBase ClearButton => new ButtonBaseWrapper(clearButton);

  public IButtonBase OrderButton => new ButtonBaseWrapper(orderButton);

  public IButtonBase InviteButton => new ButtonBaseWrapper(inviteButton);

  private void listBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
  {
    // The delete-selected button is enabled only while the list box has a selected item.
    deleteSelectedButton.IsEnabled = listBox.SelectedItem != null;
  }

  private void deleteSelectedButton_Click(object sender, RoutedEventArgs e)
  {
    if (listBox.SelectedItem != null)
    {
      RemoveClick((OrderItem)listBox.SelectedItem);
    }
  }
}
