/*
 * Contract for a certificate list view: it holds a List<ИнформацияОСертификате>, exposes a search
 * box, and raises one event per row action, with Pay adding a bool and ChangeValidity adding a
 * DateTime.
 */
using System;
using System.Collections.Generic;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.Controllers
{
    public interface ICertificatesControl
    {
        ITextBox SearchBox { get; }

        event Action<ИнформацияОСертификате>? Delete;

        event Action<ИнформацияОСертификате>? Print;

        event Action<ИнформацияОСертификате>? Send;

        event Action<ИнформацияОСертификате, bool>? Pay;

        event Action<ИнформацияОСертификате, DateTime>? ChangeValidity;

        List<ИнформацияОСертификате> Certificates { get; set; }
    }
}
