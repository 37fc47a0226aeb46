/*
 * Declares a ticket list view with a settable list of ИнформацияОБилете, a search box, an
 * AutoSalesOnly flag and nine per-ticket action events, including Pay and Unbook.
 */
using System;
using System.Collections.Generic;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.Controllers
{
    public interface IUnsoldTicketsControl
    {
        event Action<ИнформацияОБилете> Pay;
        event Action<ИнформацияОБилете> Unbook;
        event Action<ИнформацияОБилете> Print;
        event Action<ИнформацияОБилете> Send;
        event Action<ИнформацияОБилете> PrintOrder;
        event Action<ИнформацияОБилете> ПрименитьСертификат;
        event Action<ИнформацияОБилете> ОтменитьСертификат;
        event Action<ИнформацияОБилете> ChangeSupplData;
        event Action<ИнформацияОБилете> Комментировать;

        List<ИнформацияОБилете> Tickets { get; set; }

        /// <summary>
        /// A read-write flag next to Tickets; this contract does not tie it to the list, so what it
        /// changes is left to implementations.
        /// </summary>
        bool AutoSalesOnly { get; set; }
        ITextBox SearchBox { get; }
    }
}
