/*
 * Declares a view over a settable sequence of ИнформацияОРазрешенииНаПродажуИЦенах records, with
 * AllowSales and DisallowSales events each carrying one record.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using System;
using System.Collections.Generic;

namespace DorraTix.Controllers
{
    public interface IPermissionsControl
    {
        IEnumerable<ИнформацияОРазрешенииНаПродажуИЦенах> PermissionList { get; set; }

        /// <summary>
        /// The selector and items control are get-only, unlike PermissionList, which callers can
        /// replace.
        /// </summary>
        ISelector ActionSelector { get; }
        IItemsControl ItemsControl { get; }

        event Action<ИнформацияОРазрешенииНаПродажуИЦенах> AllowSales;
        event Action<ИнформацияОРазрешенииНаПродажуИЦенах> DisallowSales;
    }
}
