/*
 * Declares a view over a settable sequence of ИнформацияООграниченииБрони records, its items
 * control, and enable and disable events each carrying one record.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using System;
using System.Collections.Generic;

namespace DorraTix.Controllers
{
    public interface ILimitsControl
    {
        IEnumerable<ИнформацияООграниченииБрони> LimitsList { get; set; }
        IItemsControl ItemsControl { get; }

        event Action<ИнформацияООграниченииБрони> EnableLimit;
        event Action<ИнформацияООграниченииБрони> DisableLimit;
    }
}
