/*
 * Creating the controller empties the shared lists of edited, deleted and added seats and edited
 * sections held in Data.Instance.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.Controllers
{
    public class EditDialogController
    {
        public EditDialogController(IEditDialogControl editDialogControl)
        {
            Data.Instance.ОтредактированныеМеста.Clear();
            Data.Instance.УдалённыеМеста.Clear();
            Data.Instance.ДобавленныеМеста.Clear();
            Data.Instance.ОтредактированныеСекции.Clear();
        }
    }
}
