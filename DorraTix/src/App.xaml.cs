using System.Windows;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;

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

            // The services the code reaches through DI.Get.
            DI.Set<IUiMessagesService>(new UiMessagesService());
            DI.Set<IUiQuestionService>(new UiQuestionService());
            DI.Set<ISettingsProvider>(new IsolatedStorageSettingsProvider());
            DI.Set<IStringDictionary>(StringDictionary.Instance);
            DI.Set(new TicketService());
            Startup += (_, _) => RootVisual = new MainPage();
        }
    }
}
