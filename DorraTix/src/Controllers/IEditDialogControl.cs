namespace DorraTix.Controllers
{
    /// <summary>
    /// Диалог для редактирования секций на схеме, типов кресел, типов секций и рядов
    /// </summary>
    public interface IEditDialogControl
    {
        IFilterControl FilterControl { get; }
        /// <summary>
        /// Shows or hides the dialog. Its editing controls are reached through FilterControl.
        /// </summary>
        bool Visible { get; set; }
    }
}
