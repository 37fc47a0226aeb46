/*
 * Lets the user pick a certificate value from a list, or type a custom amount when the picked
 * entry has value -1. It then raises Create with that entry and closes. The nested UIController
 * holds the selection, serves as binding context for the selector and the amount entry, and
 * reports when the custom-amount field should be shown.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace DorraTix.UI
{
    /// <summary>
    /// Создание сертификата
    /// </summary>
    public partial class CreateCertificateWindow : ChildWindow, Controllers.ICreateCertificateControl
    {
	    private readonly UIController uiController;

        public CreateCertificateWindow()
        {
            InitializeComponent();
            uiController = new UIController();
            // Both controls share one UIController instance as their binding context.
            certificateSelector.DataContext = uiController;
            CertificateAmountEntry.DataContext = uiController;
        }

        public List<CertificateValueEntry> Certificates
        {
            get { return (List<CertificateValueEntry>)certificateSelector.ItemsSource; }
            set { certificateSelector.ItemsSource = value; }
        }

        void CloseClick(object sender, RoutedEventArgs e) => DialogResult = true;

        public event Action<CertificateValueEntry> Create;

        void OrderClick(object sender, RoutedEventArgs e)
        {
	        // Nothing happens while no value is selected.
	        if (certificateSelector.SelectedIndex == -1)
		        return;

	        // -1 marks the entry that takes a custom amount. For example, "5000" stores
	        // customValue 5000, while "0", "1000001" or "50р" show a message and keep the window
	        // open.
	        if (uiController.ВыбраннаяСтоимость.value == -1)
	        {
		        try
		        {
			        var c = int.Parse(amountTextBox.Text);
			        if(c <= 0 || c > 1000000)
			        {
				        DI.Get<IUiMessagesService>().Information("Стоимость сертификата не может быть меньше нуля или больше миллиона рублей!");
				        return;
			        }
			        // customValue is written into the selected entry itself, and that entry is
			        // then passed to Create.
			        uiController.ВыбраннаяСтоимость.customValue = c;
		        }
		        catch
		        {
			        DI.Get<IUiMessagesService>().Information("Введите корректную стоимость сертификата, без букв и других символов - только цифры!");
			        return;
		        }
	        }

	        Create?.Invoke(uiController.ВыбраннаяСтоимость);
            DialogResult = true;
        }

        class UIController : Объект
        {
	        private CertificateValueEntry _выбраннаяСтоимость;

	        public CertificateValueEntry ВыбраннаяСтоимость
	        {
		        get
		        {
			        return _выбраннаяСтоимость;
		        }
		        set
		        {
			        _выбраннаяСтоимость = value;
			        // The setter raises the change notification for CustomCostVisibility, so the
			        // amount field shows or hides as the selection changes.
			        OnPropertyChanged(nameof(CustomCostVisibility));
		        }
	        }
	        
	        public Visibility CustomCostVisibility => _выбраннаяСтоимость?.value == -1 ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
