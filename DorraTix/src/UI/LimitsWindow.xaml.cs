/*
 * Lists the booking limits of points of sale and raises EnableLimit or DisableLimit with the row
 * whose button was clicked. LimitsController is handed the window in the constructor, after
 * InitializeComponent, and works through ILimitsControl.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using DorraTix.Controllers;

namespace DorraTix.UI
{
    public partial class LimitsWindow : ILimitsControl
    {
        public LimitsWindow()
        {
            InitializeComponent();

            new LimitsController(this);
        }

        public IEnumerable<ИнформацияООграниченииБрони> LimitsList
        {
            get => (IEnumerable<ИнформацияООграниченииБрони>)itemsControl.ItemsSource;
            // Assigned directly, so setting the same collection again does not rebuild the rows.
            set => itemsControl.ItemsSource = value;
        }

        public IItemsControl ItemsControl => new ItemsControlWrapper(itemsControl);

        public event Action<ИнформацияООграниченииБрони> EnableLimit;
        public event Action<ИнформацияООграниченииБрони> DisableLimit;

        private void CloseClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void EnableClick(object sender, RoutedEventArgs e)
        {
            // The row's limit is the DataContext of the clicked element, set by the item template.
            EnableLimit?.Invoke((ИнформацияООграниченииБрони)((FrameworkElement)sender).DataContext);
        }

        private void DisableClick(object sender, RoutedEventArgs e)
        {
            DisableLimit?.Invoke((ИнформацияООграниченииБрони)((FrameworkElement)sender).DataContext);
        }
    }
}
