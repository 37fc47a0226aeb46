/*
 * Lists certificates and runs per-certificate actions from the cashier panel. The sold and unsold
 * buttons load every certificate with the matching paid flag, keep the array in _сертификаты, and
 * open a new window. That window's delete, pay, validity, send, print and search events are routed
 * back to methods here. Most actions ask for confirmation or input, call TicketService with the
 * current key, and on success change the local serverInfo. They then call notifyUpdateServerInfo
 * so the window shows the change without a reload.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;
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

        /// <summary>
        /// Asks for a certificate code and shows the server's overview text as an information
        /// message.
        /// </summary>
        private void GetCertificateInfo(IButtonBase obj)
        {
            new CertificateCodeEntry
            {
                Ok = код =>
                {
                    DI.Get<TicketService>().GetCertificateOverview(Data.Instance.Ключ, код,
                        обзор => DI.Get<IUiMessagesService>().InformationMessage(обзор),
                        DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);
                }
            }.Show();
        }

	    #endregion

		#region Вспомогательные методы

	    /// <summary>
	    /// Replaces the window's Certificates with a freshly filtered list on each text change.
	    /// </summary>
	    void SearchBoxTextChanged(ITextBox textBox) => _uiControl.Certificates = Filter(textBox).ToList();
	    /// <summary>
	    /// On success the server returns the deletion time, which is stored along with isDeleted.
	    /// The certificate stays in _сертификаты and is only marked as deleted.
	    /// </summary>
	    void УдалитьСертификат(ИнформацияОСертификате сертификат)
	    {
		    DI.Get<IUiQuestionService>().Question("Удалить сертификат?", () =>
			    DI.Get<TicketService>().CancelCertificate(Data.Instance.Ключ, сертификат.serverInfo.id, результат =>
			    {
				    сертификат.serverInfo.isDeleted = true;
				    сертификат.serverInfo.deletedOn = результат;
				    сертификат.notifyUpdateServerInfo();
			    }, DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false));
	    }
	    /// <summary>
	    /// One method handles both paying and cancelling payment, depending on оплатить. The
	    /// server's reply replaces the whole serverInfo rather than single fields.
	    /// </summary>
	    void ОплатитьСертификат(ИнформацияОСертификате сертификат, bool оплатить)
	    {
		    DI.Get<IUiQuestionService>().Question(
			    оплатить ? "Оплатить сертификат?" : "Отменить оплату сертификата?",
				() => DI.Get<TicketService>().PayCertificate(Data.Instance.Ключ, сертификат.serverInfo.id, оплатить, результат =>
				{
					сертификат.serverInfo = результат;
					сертификат.notifyUpdateServerInfo();
				}, DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false));
	    }
	    /// <summary>
	    /// The success callback carries no value, so dateValid is set locally to the requested
	    /// date.
	    /// </summary>
	    void ПродлитьСертификат(ИнформацияОСертификате сертификат, System.DateTime дата)
	    {
		    DI.Get<IUiQuestionService>().Question("Сменить срок действия сертификата?",
			    () => DI.Get<TicketService>().ExtendCertificateValidity(Data.Instance.Ключ, сертификат.serverInfo.id, дата,
				    () =>
				    {
					    сертификат.serverInfo.dateValid = дата;
					    сертификат.notifyUpdateServerInfo();
				    }, DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false));
	    }

	    /// <summary>
	    /// A local action of type 1 is recorded only when the server reports success. A null
	    /// actions list is first replaced with an empty one, and Add's result is assigned back.
	    /// </summary>
	    void ОтправитьСертификат(ИнформацияОСертификате сертификат)
	    {
            new EMailWindow
            {
                Ok = eMail => DI.Get<TicketService>().SendCertificate(
                    Data.Instance.Ключ,
                    сертификат.serverInfo.id,
                    eMail,
                    результат =>
                    {
                        DI.Get<IUiMessagesService>().Information(результат ? "Сертификат отправлен по электронной почте" : "Ошибка отправки сертификата по электронной почте.");
                        if (результат)
                        {
                            сертификат.serverInfo.actions ??= [];
                            сертификат.serverInfo.actions = сертификат.serverInfo.actions.Add(new CertificateAction { date = System.DateTime.Now, email = eMail, type = 1 });
                            сертификат.notifyUpdateServerInfo();
                        }
                    }, DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false)
            }.Show();
	    }

	    /// <summary>
	    /// The server returns an address, which opens in a new browser window.
	    /// </summary>
	    void РаспечататьСертификат(ИнформацияОСертификате сертификат) =>
		    DI.Get<TicketService>().PrintCertificate(Data.Instance.Ключ, сертификат.serverInfo.id, uri => System.Windows.Browser.HtmlPage.Window.Navigate(new System.Uri(uri), "_blank"),
			    DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

	    /// <summary>
	    /// Every call opens a new window and rebinds _uiControl and _сертификаты to it. The final
	    /// SearchBoxTextChanged call fills the window straight away, using whatever text the search
	    /// box holds.
	    /// </summary>
	    void ShowAllCertificates(bool paid) =>
		    DI.Get<TicketService>().GetAllCertificates(Data.Instance.Ключ, paid, сертификаты =>
		    {
			    _сертификаты = сертификаты;
			    _uiControl = Show(paid);
			    _uiControl.Delete += УдалитьСертификат;
			    _uiControl.Pay += ОплатитьСертификат;
			    _uiControl.ChangeValidity += ПродлитьСертификат;
			    _uiControl.Send += ОтправитьСертификат;
			    _uiControl.Print += РаспечататьСертификат;
			    _uiControl.SearchBox.TextChanged += SearchBoxTextChanged;
			    SearchBoxTextChanged(_uiControl.SearchBox);
		    }, DI.Get<IUiMessagesService>().DetailedError, () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

	    /// <summary>
	    /// Case-insensitive substring match on the code via ToLower. Null or empty text returns the
	    /// whole array. Example: text "AB" matches code "xab12".
	    /// </summary>
	    IEnumerable<ИнформацияОСертификате> Filter(ITextBox textBox) => !string.IsNullOrEmpty(textBox.Text) ? _сертификаты.Where(t => t.serverInfo.code.ToLower().Contains(textBox.Text.ToLower())) : _сертификаты;
	    private static ICertificatesControl Show(bool paid)
		{
			var window = new CertificatesWindow(paid);
			window.Show();
			return window;
		}

        #endregion

		#region Поля

		/// <summary>
		/// Window from the latest ShowAllCertificates call; searches update its list.
		/// </summary>
		private ICertificatesControl _uiControl;
	    /// <summary>
	    /// Unfiltered list from the latest load, which Filter reads on each keystroke.
	    /// </summary>
	    private ИнформацияОСертификате[] _сертификаты;

		#endregion
	}
