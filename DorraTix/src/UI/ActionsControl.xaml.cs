/*
 * Builds the actions view from its markup, hands itself to a controller, and exposes its selector
 * element through a wrapper.
 */
namespace DorraTix.UI {
	using System.Windows;
	using System.Windows.Media.Animation;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using DorraTix.Controllers;
	using Syvador.Silverlight.Core;
	
	public partial class ActionsControl : UserControl, IActionsControl {
		public ActionsControl() {
			// Styles and dateTimeConverter must resolve as resources, or loading fails.
			this.InitializeComponent();
			// The controller gets this control through its constructor; no reference to it is kept
			// here.
			new ActionsControlController(this);
		}

		/// <summary>
		/// Each read makes a new wrapper around the same selector element.
		/// </summary>
		public ISelector ActionSelector => new SelectorWrapper(actionSelector);
	}
}
