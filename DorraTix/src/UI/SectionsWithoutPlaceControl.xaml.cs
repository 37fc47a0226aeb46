/*
 * A user control that exposes its section selector and buttons to a controller through wrapper
 * interfaces. The controller is created after InitializeComponent so that the named elements exist
 * when it runs.
 */
using Syvador.Silverlight.Core;
using System.Windows.Controls;
using System.Windows;

namespace DorraTix.UI
{
	public partial class SectionsWithoutPlaceControl : UserControl, DorraTix.Controllers.ISectionsWithoutPlaceControl
	{
		public SectionsWithoutPlaceControl()
		{
			this.InitializeComponent();

			new DorraTix.Controllers.SectionsWithoutPlaceControlController(this);
		}

		/// <summary>
		/// Each property builds a new wrapper on every read, so two reads give two wrapper objects
		/// over the same element.
		/// </summary>
		public ISelector SectionSelector => new SelectorWrapper(this.sectionSelector);
		public UiElementWrapper Control => new UiElementWrapper(this);
		public IButtonBase OrderButton => new ButtonBaseWrapper(this.orderButton);
		public IButtonBase DeleteButton => new ButtonBaseWrapper(this.deleteButton);
		public IButtonBase EditButton => new ButtonBaseWrapper(this.editButton);
		public IButtonBase AddButton => new ButtonBaseWrapper(this.addButton);
		public IButtonBase OrderEntireBlockButton => new ButtonBaseWrapper(this.orderEntireBlockButton);
	}
}
