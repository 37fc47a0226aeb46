/*
 * Contract for the cashier view: a set of IButtonBase buttons whose Click events a controller can
 * subscribe to, plus concrete System.Windows.Controls members (a Border, several CheckBoxes and a
 * Button). UnsoldTicketsController subscribes to the Click events of UnsoldTicketsButton and
 * AllUnsoldTicketsButton.
 */
using System.Windows.Controls;
using Syvador.Silverlight.Core;

namespace DorraTix.Controllers
{
    public interface ICashierControl
    {
        IButtonBase RefreshButton { get; }

        IButtonBase StatisticsButton { get; }

        IButtonBase UnsoldTicketsButton { get; }

        IButtonBase SoldCertificatesButton { get; }

        IButtonBase UnsoldCertificatesButton { get; }

        IButtonBase CertificateInfoButton { get; }

        IButtonBase CreateCertificateButton { get; }

        IButtonBase ETicketsButton { get; }

        IButtonBase SelectActionButton { get; }

        IButtonBase AllUnsoldTicketsButton { get; }

        IButtonBase AllETicketsButton { get; }

        Border CertificatesContainer { get; }

        CheckBox ПечатьНаклеекCheckbox { get; }

        CheckBox ТипУчётаCheckbox { get; }
        CheckBox ОплатаБезналCheckbox { get; }
        CheckBox ТекстовыйФайлCheckbox { get; }
        CheckBox ПростойТекстовыйФайлCheckbox { get; }
        CheckBox ПростойТекстовыйФайлВОднуСтрокуCheckbox { get; }

        Button UnsoldPlacesReportButton { get; }

        CheckBox XML { get; }
    }
}
