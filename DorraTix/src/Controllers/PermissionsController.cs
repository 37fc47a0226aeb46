/*
 * Feeds a permissions view: only active events reach the selector, permission and price records go
 * straight to the list, and a permission update just calls DataМероприятиеИзменено.
 */
using System.Collections.Generic;
using System.Linq;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.Controllers;

public partial class PermissionsController
{
    readonly IPermissionsControl _view;

    void UpdatePermission(long actionId, long posId, bool allow) => DataМероприятиеИзменено();

    void UpdatePermissions(IEnumerable<МероприятиеКратко> мероприятия) => _view.ActionSelector.ItemsSource = мероприятия.Where(x => x.Активное);

    void UpdatePermissions(IEnumerable<ИнформацияОРазрешенииНаПродажуИЦенах> разрешения) => _view.PermissionList = разрешения;
}
