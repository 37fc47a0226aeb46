using System.Windows;
using System.Windows.Controls;

namespace DorraTix.UI
{
    public partial class PlaceRenameDialog : global::System.Windows.Controls.ChildWindow
    {
        private bool _contentLoaded;

        internal Grid LayoutRoot;
        internal Button CancelButton;
        internal Button OKButton;
        internal Label label1;
        internal TextBox textBoxName;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;

            Width = 278;
            Height = 144;
            Title = "Редактирование названия места";

            LayoutRoot = new Grid
            {
                Name = "LayoutRoot",
                Margin = new Thickness(2)
            };
            LayoutRoot.RowDefinitions.Add(new RowDefinition());
            LayoutRoot.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            CancelButton = new Button
            {
                Name = "CancelButton",
                Content = "Отмена",
                Width = 75,
                Height = 23,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 54, 0, 28)
            };
            Grid.SetRowSpan(CancelButton, 2);
            LayoutRoot.Children.Add(CancelButton);

            OKButton = new Button
            {
                Name = "OKButton",
                Content = "Сохранить",
                Width = 75,
                Height = 23,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 54, 79, 28)
            };
            Grid.SetRowSpan(OKButton, 2);
            LayoutRoot.Children.Add(OKButton);

            label1 = new Label
            {
                Height = 28,
                HorizontalAlignment = HorizontalAlignment.Left,
                Margin = new Thickness(19, 10, 0, 0),
                Name = "label1",
                VerticalAlignment = VerticalAlignment.Top,
                Width = 138,
                FontSize = 12,
                FontWeight = FontWeights.Bold,
                Content = "Название:"
            };
            LayoutRoot.Children.Add(label1);

            textBoxName = new TextBox
            {
                Height = 23,
                HorizontalAlignment = HorizontalAlignment.Left,
                Margin = new Thickness(126, 10, 0, 0),
                Name = "textBoxName",
                VerticalAlignment = VerticalAlignment.Top,
                Width = 120
            };
            LayoutRoot.Children.Add(textBoxName);

            CancelButton.Click += CancelButtonClick;
            OKButton.Click += OkButtonClick;
            Loaded += ChildWindow_Loaded;
            Content = LayoutRoot;
        }
    }
}
