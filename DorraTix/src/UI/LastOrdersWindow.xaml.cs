/*
 * Passes the required order repository, shop context and listener straight into the tickets
 * control and reads that control's orders back, so callers never touch the control directly.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using DorraTix.Domain;
using DorraTix.Repositories;

namespace DorraTix.UI;

public partial class LastOrdersWindow
{
    /// <summary>
    /// Write-only and required, so object creation must supply it.
    /// </summary>
    public required IRepository<Order,int> Repository
    {
        [ExcludeFromCodeCoverage]
        set => ticketsControl.Repository = value;
    }

    public required IShopContext User
    {
        [ExcludeFromCodeCoverage]
        set => ticketsControl.User = value;
    }

    [ExcludeFromCodeCoverage]
    public required TicketsControl.Participant TicketsControlListener
    {
        set => ticketsControl.Participant = value;
    }

    /// <summary>
    /// Reads through to the control on each access.
    /// </summary>
    public IReadOnlyCollection<Order> Entities => ticketsControl.Entities;
}
