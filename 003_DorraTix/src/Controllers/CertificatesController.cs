using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using ServiceReference1;
using System.Collections.Generic;
using System.Linq;
using DorraTix.UI;

namespace DorraTix.Controllers;

    public partial class CertificatesController
	{
	    #region Конструктор

		public CertificatesController(ICashierControl cashierControl)
		{
            cashierControl.SoldCertificatesButton.Click += ShowSoldCertificates;
            cashierControl.UnsoldCertificatesButton.Click += ShowUnsoldCertificates;
            cashierControl.CertificateInfoButton.Click += GetCertificateInfo;
        }

	    #endregion

		#region Обработчики событий

        /// <summary>
        /// Отображает список проданных сертификатов
        /// </summary>
        private void ShowSoldCertificates(IButtonBase obj)
        {
            ShowAllCertificates(true);
		}

        /// <summary>
        /// Отображает список НЕпроданных сертификатов
        /// </summary>
        private void ShowUnsoldCertificates(IButtonBase obj)
        {
            ShowAllCertificates(false);
        }

        private void GetCertificateInfo(IButtonBase obj)
        {
            new CertificateCodeEntry
            {
                Ok = код =>
                {
                    CertificatesService.GetCertificatesData(new []{код}, info =>
                        {
                            var обзор = $"{info.code} - {info.СтатусСертификата} "
                                      + (info.dateValid != null ? $"до {info.dateValid:d}" : "")
                                      + (info.orderCost != null ? $" стоимость {info.orderCost}" : "")
                                      + (info.FirstUsedOn != null ? $" покупка {info.FirstUsedOn:d}" : "")
                                      + (string.IsNullOrEmpty(info.orderId) ? "" : $" {info.orderId}");
                            DI.Get<IUiMessagesService>().InformationMessage(обзор);
                        });
                }
            }.Show();
        }

	    #endregion

		#region Вспомогательные методы

	    void SearchBoxTextChanged(ITextBox textBox) => _uiControl.Certificates = Filter(textBox).ToList();
	    void УдалитьСертификат(ИнформацияОСертификате сертификат)
	    {
		    DI.Get<IUiQuestionService>().Question("Удалить сертификат?", () =>
			    CertificatesService.DeleteCertificate(сертификат.serverInfo.code, результат =>
			    {
				    сертификат.serverInfo.isDeleted = true;
				    сертификат.serverInfo.deletedOn = результат;
				    сертификат.notifyUpdateServerInfo();
			    }));
	    }
	    void ОплатитьСертификат(ИнформацияОСертификате сертификат, bool оплатить)
	    {
		    DI.Get<IUiQuestionService>().Question(
			    оплатить ? "Оплатить сертификат?" : "Отменить оплату сертификата?",
				() => CertificatesService.PayCertificate(сертификат.serverInfo.code, оплатить, результат =>
				{
					сертификат.serverInfo = результат;
					сертификат.notifyUpdateServerInfo();
				}));
	    }
	    void ПродлитьСертификат(ИнформацияОСертификате сертификат, System.DateTime дата)
	    {
		    DI.Get<IUiQuestionService>().Question("Сменить срок действия сертификата?",
			    () => CertificatesService.SetCertificateDateValid(
                    new[]{new CertificateDateValid(){ code = сертификат.serverInfo.code, dateValidSpecified = true, dateValid = дата}},
				    () =>
				    {
					    сертификат.serverInfo.dateValid = дата;
					    сертификат.notifyUpdateServerInfo();
				    }));
	    }

	    void ОтправитьСертификат(ИнформацияОСертификате сертификат)
	    {
            new EMailWindow
            {
                Ok = eMail => CertificatesService.SendCertificatePlainText(
                    сертификат.serverInfo.code,
                    eMail,
                    "Сертификат на красивую декорацию",
                    null,
                    null,
                    null,
                    результат =>
                    {
                        DI.Get<IUiMessagesService>().Information(результат ? "Сертификат отправлен по электронной почте" : "Ошибка отправки сертификата по электронной почте.");
                        if (результат)
                        {
                            сертификат.serverInfo.actions ??= [];
                            сертификат.serverInfo.actions = сертификат.serverInfo.actions.Add(new CertificateAction { date = System.DateTime.Now, email = eMail, type = 1 });
                            сертификат.notifyUpdateServerInfo();
                        }
                    })
            }.Show();
	    }

	    IEnumerable<ИнформацияОСертификате> Filter(ITextBox textBox) => !string.IsNullOrEmpty(textBox.Text) ? _сертификаты.Where(t => t.serverInfo.code.ToLower().Contains(textBox.Text.ToLower())) : _сертификаты;
	    private static ICertificatesControl Show(bool paid)
		{
			var window = new CertificatesWindow(paid);
			window.Show();
			return window;
		}

        #endregion

		#region Поля

		private ICertificatesControl _uiControl;
	    private ИнформацияОСертификате[] _сертификаты;

		#endregion
	}
