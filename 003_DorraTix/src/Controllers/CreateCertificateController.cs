using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Model;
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

        private static ICreateCertificateControl Show()
		{
			var window = new CreateCertificateWindow();
			window.Show();
			return window;
		}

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
