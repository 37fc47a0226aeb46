/*
 * A ChildWindow dialog whose constructor only loads its layout from XAML.
 */
using OpenSilver.Internal.Xaml.Context;
using System.Windows;
using System.Windows.Controls;

namespace DorraTix.UI
{
    public partial class CreateEvent : ChildWindow
    {
        public CreateEvent()
        {
            // Builds the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
