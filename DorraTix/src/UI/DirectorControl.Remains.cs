/*
 * On load, fetches the current session's remains from the resolved IRemainsService, binds them in
 * sorted order as the data context, and starts the Story animation. A failed result or a thrown
 * exception shows an error message instead.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DorraTix.Common;
using DorraTix.Properties;
using OpenSilverNavigator = DorraTix.Common.OpenSilverNavigator;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using DorraTix.UI.Contracts;
using DorraTix.UI.Entities;
using Utils = DorraTix.Common.Contracts.Utils;

namespace DorraTix.UI;

public partial class DirectorControl
{
    public DirectorControl()
    {
        this.InitializeComponent();
    }

    private void ReportsControl_Loaded(object sender, RoutedEventArgs e)
    {
        // The load handler does not await this task, so LoadRemains reports its own failures
        // through its catch block.
        this.LoadRemains().AndForget();
    }

    private async Task LoadRemains()
    {
        try
        {
            var remainsEntity = await ServiceLocator.Resolve<IRemainsService>().GetCurrentRemains(MeldaRenUser.Current.Session);
            // A failed result leaves DataContext unchanged and skips the animation.
            if (!remainsEntity.IsSuccess)
            {
                Singleton<MessageManager>.Instance.ShowError("Ошибка при загрузке остатков билетов: " +
                                                             remainsEntity.Error);
                return;
            }

            // Rows with the largest ы_Штук come first. Ties are then broken ascending by Пачки,
            // Автомат, Номера_с and ДатаПечатиБилета. The ordering is deferred until the binding
            // enumerates it.
            this.DataContext = remainsEntity
                .OrderByDescending(x => x.ы_Штук)
                .ThenBy(x => x.Пачки)
                .ThenBy(x => x.Автомат)
                .ThenBy(x => x.Номера_с)
                .ThenBy(x => x.ДатаПечатиБилета);

            // plays entrance animation
            Story?.Begin();
        }
        catch (Exception ex)
        {
            // Exceptions from resolving the service, the service call or starting the animation
            // end up here.
            Singleton<MessageManager>.Instance.ShowError("Ошибка при загрузке остатков билетов: " + ex.Message);
        }
    }
}
