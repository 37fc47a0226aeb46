using System.Windows.Controls;

namespace DorraTix
{
    public partial class MainPage : Page
    {
        public MainPage()
        {
            // Named elements such as version stay null until this runs.
            InitializeComponent();
        }
    }
}
