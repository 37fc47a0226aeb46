/*
 * Declares a ticket list view contract: a settable list of ИнформацияОБилете, a search text box,
 * and six per-ticket action events.
 */
using System;
using System.Collections.Generic;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.Controllers
{
    public interface IETicketsControl
    {
        /// <summary>
        /// Each of these events hands its handlers the single ИнформацияОБилете record the action
        /// applies to.
        /// </summary>
        event Action<ИнформацияОБилете> Send;
        event Action<ИнформацияОБилете> CancelPayment;
        event Action<ИнформацияОБилете> PrintOrder;
        event Action<ИнформацияОБилете> Print;
        event Action<ИнформацияОБилете> ChangeSupplData;
        event Action<ИнформацияОБилете> Комментировать;

        List<ИнформацияОБилете> Tickets { get; set; }

        ITextBox SearchBox { get; }
    }
}
