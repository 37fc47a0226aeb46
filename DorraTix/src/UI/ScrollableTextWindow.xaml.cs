/*
 * Code-behind for a child window whose content is defined in XAML.
 */
using System.Windows.Controls;

namespace DorraTix.UI;

public partial class ScrollableTextWindow : ChildWindow
{
    public ScrollableTextWindow()
    {
        // Builds the controls from the paired XAML; without it the window stays empty.
        InitializeComponent();
    }
}
