/*
 * Connects a limits view to booking-limit actions. The constructor subscribes to the view's enable
 * and disable events and then loads the list. Enabling a row opens an entry window, and its
 * confirmed quantity goes to Data.Instance.ДобавитьОграничениеБрони.
 */
using System.Collections.Generic;
using Syvador.Silverlight.Core.Model;
using DorraTix.UI;

namespace DorraTix.Controllers;

public class Фильтр
{
    public Секция? Секция { get; set; }
    public Ряд? Ряд { get; set; }
    public decimal Цена { get; set; }
}

public partial class LimitsController
{
    readonly ILimitsControl _view;

    public LimitsController(ILimitsControl view)
    {
        _view = view;
        _view.EnableLimit += EnableLimit;
        _view.DisableLimit += DisableLimit;
        UpdateLimits();
    }

    void EnableLimit(ИнформацияООграниченииБрони ограничение)
    {
        // The limit is set for the row's point of sale.
        var v = new LimitEntryWindow { Ok = количество => Data.Instance.ДобавитьОграничениеБрони(контроллер: this, касса: ограничение.posID, колво: количество) };
        v.Show();
    }

    /// <summary>
    /// The view's list is replaced wholesale by the given sequence.
    /// </summary>
    void UpdateLimits(IEnumerable<ИнформацияООграниченииБрони> ограничения) => _view.LimitsList = ограничения;
}
