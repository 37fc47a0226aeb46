namespace DorraTix.UI {
	using System.Windows;
	using System.Windows.Media.Animation;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	
	public partial class ActionsControl : UserControl {
		public ActionsControl() {
			// Styles and dateTimeConverter must resolve as resources, or loading fails.
			this.InitializeComponent();
		}
	}
}
