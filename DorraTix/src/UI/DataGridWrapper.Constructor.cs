using System.Windows.Controls;

namespace DorraTix.UI
{
    public partial class DataGridWrapper
    {
        /// <summary>
        /// Keeps the grid in its own field as well as passing it to the base.
        /// </summary>
        public DataGridWrapper(DataGrid dataGrid)
            : base(dataGrid)
        {
            this.dataGrid = dataGrid;
        }
    }
}
