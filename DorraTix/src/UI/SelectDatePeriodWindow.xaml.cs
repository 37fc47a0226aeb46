/*
 * A dialog that asks for a start date and an end date, preset to now and now plus one day. On OK
 * it checks that both dates are chosen and closes with a true result. It then stores both dates
 * through the settings provider and passes them to the Ok callback.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.UI
{
    public partial class SelectDatePeriodWindow : ChildWindow
    {
        /// <summary>
        /// The setting keys come from the class name, so this one becomes
        /// "SelectDatePeriodWindow_From".
        /// </summary>
        private static string FromSettingName => $"{nameof(SelectDatePeriodWindow)}_From";
        private static string ToSettingName => $"{nameof(SelectDatePeriodWindow)}_To";

        public SelectDatePeriodWindow()
        {
            this.InitializeComponent();

            this.to.SelectedDate = DateTime.Now.AddDays(1);
            this.from.SelectedDate = this.to.SelectedDate.Value.AddDays(-1);
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            try
			{
				// A missing date throws, so the catch shows its message as a warning and the
				// dialog stays open.
				if (!this.from.SelectedDate.HasValue)
					throw new InvalidOperationException("Выберите начальную дату");

				if (!this.to.SelectedDate.HasValue)
					throw new InvalidOperationException("Выберите конечную дату");

                this.DialogResult = true;

				DI.Get<ISettingsProvider>().Set(FromSettingName, this.from.SelectedDate.Value);
				DI.Get<ISettingsProvider>().Set(ToSettingName, this.to.SelectedDate.Value);

                this.Ok?.Invoke(this.from.SelectedDate.Value, this.to.SelectedDate.Value);
            }
            catch (Exception ex)
			{
				DI.Get<IUiMessagesService>().Warning(ex.Message);
			}
		}

		private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

		public Action<DateTime, DateTime> Ok;
	}
}
