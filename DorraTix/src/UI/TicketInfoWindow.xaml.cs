/*
 * Child window whose layout is loaded from its XAML markup.
 */
using System.Windows.Controls;

namespace DorraTix.UI;

public partial class TicketInfoWindow : ChildWindow
{
    public TicketInfoWindow()
    {
        // Builds the XAML-declared controls; they don't exist before this call.
        InitializeComponent();
    }
}
