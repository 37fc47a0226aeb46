/*
 * Opens a clicked ticket's Uri in a new browser window with target _blank, marking the ticket
 * БылОткрыт first. IsLoading is set and cleared around that synchronous call.
 */
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.Controllers
{
    public class TicketsControlController
    {
        public TicketsControlController(ITicketsControl view)
        {
            view.БилетClick += БилетClick;
        }

        private static void БилетClick(Билет билет)
        {
            Data.Instance.IsLoading = true;
            билет.БылОткрыт = true;
            System.Windows.Browser.HtmlPage.Window.Navigate(билет.Uri, "_blank");
            Data.Instance.IsLoading = false;
        }
    }
}
