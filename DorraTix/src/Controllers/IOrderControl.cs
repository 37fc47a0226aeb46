/*
 * Declares an order view: an item selector, clear, order and invite buttons, and RemoveClick
 * carrying the OrderItem.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using System;

namespace DorraTix.Controllers
{
    public interface IOrderControl
    {
        event Action<OrderItem> RemoveClick;

        ISelector OrderItemsList { get; }
        IButtonBase ClearButton { get; }
        IButtonBase OrderButton { get; }

        IButtonBase InviteButton { get; }
    }
}
