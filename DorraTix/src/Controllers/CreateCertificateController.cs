/*
 * Creates a certificate in two steps. The button first fetches the available certificate values,
 * and on success a window listing them opens. When the window raises Create for a chosen value,
 * that certificate is ordered with its id and customValue, and the returned document address opens
 * in a new browser window.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services.Ticket;
using System.Linq;
using DorraTix.UI;

namespace DorraTix.Controllers;

    public partial class CreateCertificateController
	{
	    #region Конструктор

		public CreateCertificateController(ICashierControl cashierControl)
		{
            cashierControl.CreateCertificateButton.Click += CreateCertificate;
        }

	    #endregion

		#region Вспомогательные методы

        private void CreateCertificate(IButtonBase button) =>
            DI.Get<TicketService>().ПолучитьСтоимостиСертификатов(Data.Instance.Ключ, СтоимостиСертификатов,
                DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

        /// <summary>
        /// The ordered certificate's document opens in the browser.
        /// </summary>
        private static void Create(CertificateValueEntry стоимость) =>
            DI.Get<TicketService>().ЗаказатьСертификат(Data.Instance.Ключ, стоимость.id, стоимость.customValue,
                uri => System.Windows.Browser.HtmlPage.Window.Navigate(new System.Uri(uri), "_blank"),
                DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

        private static ICreateCertificateControl Show()
		{
			var window = new CreateCertificateWindow();
			window.Show();
			return window;
		}

        /// <summary>
        /// The window is shown before its list is assigned. _uiControl keeps only the latest
        /// window.
        /// </summary>
        private void СтоимостиСертификатов(CertificateValueEntry[] стоимости)
        {
            _uiControl = Show();
            _uiControl.Create += Create;
            _uiControl.Certificates = стоимости.ToList();
        }

		#endregion

		#region Поля

		private ICreateCertificateControl _uiControl;

		#endregion
	}
