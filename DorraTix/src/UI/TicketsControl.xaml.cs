/*
 * A user control that creates its controller on construction and raises БилетClick with the Билет
 * bound to the clicked hyperlink.
 */
using Syvador.Silverlight.Core.Model;
using System;
using System.Windows;
using System.Windows.Controls;
using Syvador.Silverlight.Core.Services;
using DorraTix.Controllers;

namespace DorraTix.UI
{
	public partial class TicketsControl : UserControl, ITicketsControl
	{
		public TicketsControl()
		{
			this.InitializeComponent();

			new TicketsControlController(this);
		}

		private void HyperlinkButtonClick(object sender, RoutedEventArgs e)
		{
			// The sender's DataContext must be a Билет, or the cast throws.
			this.БилетClick?.Invoke((Билет)((FrameworkElement)sender).DataContext);
		}

		public event Action<Билет> БилетClick;
	}
}
