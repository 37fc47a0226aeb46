using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Syvador.Silverlight.Core;

namespace DorraTix.Controllers
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public interface IDirectorControl
    {
        /// <summary>
        /// Report events carry two DateTime values. TotalReport adds a bool on each side, and
        /// UploadValidation takes pairs of nullable strings.
        /// </summary>
        event Action<DateTime, DateTime>? OrderByAction;

        event Action<bool, DateTime, DateTime, bool>? TotalReport;

        event Action<DateTime, DateTime>? SalesAnalysis;

        event Action<DateTime, DateTime>? SalesActionAnalysis;

        event Action<List<Tuple<string?, string?>>>? UploadValidation;

        IDataGrid ActionsDataGrid { get; }

        IDataGrid CashiersDataGrid { get; }

        IFrameworkElement ActionsSumTextBox { get; }

        IFrameworkElement TicketsCountTextBox { get; }

        IFrameworkElement OrderedCountTextBox { get; }

        IFrameworkElement OrderedSumTextBox { get; }

        IFrameworkElement SalePointsSumTextBox { get; }

        IFrameworkElement TicketsCountPOSTextBox { get; }

        IFrameworkElement POSOrderedCount { get; }

        IFrameworkElement POSOrderedSum { get; }

        IFrameworkElement ActionsSeries { get; }

        IFrameworkElement ActionsSeries2 { get; }

        IFrameworkElement SalePointsSeries { get; }

        event Action? PrintedUnpaidReport;
    }
}
