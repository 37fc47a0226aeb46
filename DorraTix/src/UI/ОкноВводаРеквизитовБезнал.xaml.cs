using System.Windows.Controls;

namespace DorraTix.UI;

/// <summary>
/// Окно ввода реквизитов клиента чтобы выставить счёт на оплату
/// </summary>
public partial class ОкноВводаРеквизитовБезнал : ChildWindow
{
    public ОкноВводаРеквизитовБезнал()
    {
        // Builds the XAML controls; named text boxes stay null until this runs.
        InitializeComponent();
    }
}
