/*
 * Hosts the cashier screen and exposes its buttons and check boxes through ICashierControl for the
 * controller classes. The constructor creates five controllers, each handed this control, and
 * keeps none of them in a field.
 */
using Syvador.Silverlight.Core;
using OpenSilver;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using DorraTix.Controllers;

namespace DorraTix.UI;

public partial class CashierControl : UserControl, ICashierControl
{
    public CashierControl()
    {
        InitializeComponent();
        // InitializeComponent runs first so the named elements behind the properties below exist
        // before any controller is given this control.
        new CashierControlController(this);
        new UnsoldTicketsController(this);
        new ETicketsController(this);
        new CertificatesController(this);
        new CreateCertificateController(this);
    }

    /// <summary>
    /// Each read creates a new ButtonBaseWrapper around the same button, so two reads return
    /// different wrapper objects.
    /// </summary>
    public IButtonBase RefreshButton => new ButtonBaseWrapper(refreshButton);
    public IButtonBase StatisticsButton => new ButtonBaseWrapper(statisticsButton);
    /// <summary>
    /// UnsoldTicketsButton wraps lastOrdersButton, and AllUnsoldTicketsButton below wraps
    /// allLastOrdersButton.
    /// </summary>
    public IButtonBase UnsoldTicketsButton => new ButtonBaseWrapper(lastOrdersButton);
    public IButtonBase SoldCertificatesButton => new ButtonBaseWrapper(soldCertificatesButton);
    public IButtonBase UnsoldCertificatesButton => new ButtonBaseWrapper(unsoldCertificatesButton);
    public IButtonBase CertificateInfoButton => new ButtonBaseWrapper(certificateInfoButton);
    public IButtonBase CreateCertificateButton => new ButtonBaseWrapper(createCertificateButton);

    public IButtonBase AllUnsoldTicketsButton => new ButtonBaseWrapper(allLastOrdersButton);
    public IButtonBase AllETicketsButton => new ButtonBaseWrapper(allETicketsButton);

    public Border CertificatesContainer => certificatesContainer;
    public IButtonBase SelectActionButton => new ButtonBaseWrapper(selectActionButton);
    public IButtonBase ETicketsButton => new ButtonBaseWrapper(eTicketsButton);

    /// <summary>
    /// Check boxes and the report button are returned directly, not wrapped; ТипУчётаCheckbox
    /// returns checkBoxВнеУчёта.
    /// </summary>
    public CheckBox ПечатьНаклеекCheckbox => checkBoxПечатьНаклеек;
    public CheckBox ОплатаБезналCheckbox => checkBoxОплатаБезнал;
    public CheckBox ТипУчётаCheckbox => checkBoxВнеУчёта;
    public CheckBox ТекстовыйФайлCheckbox => checkBoxТекстовыйФайл;
    public Button UnsoldPlacesReportButton => unsoldPlacesReportButton;
    public CheckBox XML => checkBoxXML;
    public CheckBox ПростойТекстовыйФайлCheckbox => checkBoxПростойТекстовыйФайл;
    public CheckBox ПростойТекстовыйФайлВОднуСтрокуCheckbox => checkBoxПростойТекстовыйФайлВОднуСтроку;
}
