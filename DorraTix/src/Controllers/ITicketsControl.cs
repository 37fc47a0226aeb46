/*
 * Declares one event, БилетClick, whose handlers receive a Билет.
 */
using System;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.Controllers
{
    public interface ITicketsControl
    {
        event Action<Билет> БилетClick;
    }
}
