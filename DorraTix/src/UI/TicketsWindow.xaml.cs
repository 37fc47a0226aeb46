/*
 * The OK button asks whether to start a new order. On confirmation the window closes with a true
 * result and clears Data.Instance.ПринятыйЗаказ.
 */
using System.Windows.Controls;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.UI
{
    public partial class TicketsWindow : ChildWindow
    {
        public TicketsWindow()
        {
            this.InitializeComponent();
        }

        private void OkButtonClick(object sender, System.Windows.RoutedEventArgs e)
        {
			DI.Get<IUiQuestionService>().Question("Начать оформление нового заказа?", () => 
			{
				// The confirmation callback queues its work on the Dispatcher, so the result is
				// set on the UI thread.
				Dispatcher.BeginInvoke(() => 
				{
					this.DialogResult = true;
					Data.Instance.ПринятыйЗаказ = null;
				});
			});
		}
	}
}
