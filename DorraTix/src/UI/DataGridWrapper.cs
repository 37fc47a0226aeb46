/*
 * Passes ItemsSource straight through to the wrapped DataGrid, so reads and writes act on the grid
 * itself.
 */
using System.Collections;
using System.Windows.Controls;
using Syvador.Silverlight.Core;

namespace DorraTix.UI
{
    public partial class DataGridWrapper : ControlWrapper, IDataGrid
    {
        private DataGrid dataGrid;

        public IEnumerable ItemsSource
        {
            get => dataGrid.ItemsSource;
            set => dataGrid.ItemsSource = value;
        }
    }
}
