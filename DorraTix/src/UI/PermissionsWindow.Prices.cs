/*
 * Saves which prices one point of sale may not sell for an event.
 */
using System.Linq;
using System.Windows;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;

namespace DorraTix.UI;

public partial class PermissionsWindow
{
  /// <summary>Sends the prices left unticked in one permission's list as disallowed for that point of sale.</summary>
  private void SavePricesClick(object sender, RoutedEventArgs e)
  {
    var разрешение = (ИнформацияОРазрешенииНаПродажуИЦенах)((FrameworkElement)sender).DataContext;
    // Only unticked prices are sent: 500 ticked with 800 and 1200 unticked gives [800, 1200], and
    // with all ticked the list is empty.
    var запрещённые = разрешение.pricePermissions.Where(цена => !цена.permitted).Select(цена => цена.price).ToList();
    // The event and point of sale are identified by the row's actionID and posID.
    DI.Get<TicketService>().ЗапретитьЦены(Data.Instance.Ключ, разрешение.actionID, разрешение.posID, запрещённые,
      () => DI.Get<IUiMessagesService>().Information("Разрешения цен сохранены."), DI.Get<IUiMessagesService>().DetailedError,
      () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
  }
}
