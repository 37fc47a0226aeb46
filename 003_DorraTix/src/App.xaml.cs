using System.Windows;

namespace DorraTix
{
    /// <summary>
    /// Provides application-specific behavior to supplement the default Application class.
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Initializes the singleton Application object.  This is the first line of authored code
        /// executed, and as such is the logical equivalent of main() or WinMain().
        /// </summary>
        public App()
        {
            // Loads the merged styles and seat brushes from App.xaml, so pages can find those
            // resource keys.
            this.InitializeComponent();
        }
    }
}
