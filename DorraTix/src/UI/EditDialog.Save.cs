using System.Collections.Generic;
using System.Linq;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;

namespace DorraTix.UI
{
    public partial class EditDialog
    {
        /// <summary>
        /// Sends every pending seat, corner, row and section change of the hall to the server; on
        /// success the change lists are emptied and the event is loaded again.
        /// </summary>
        private void Save()
        {
            var data = Data.Instance;
            var углы = new HashSet<Место>(data.Мероприятие.Места.Where(место => место.IsCornerPoint));
            // A seat not yet saved goes out only as added (with its edits on it), never as edited.
            var отредактированные = new HashSet<Место>(data.ОтредактированныеМеста.Where(место => data.ДобавленныеМеста.All(добавленное => добавленное.Id != место.Id)));
            DI.Get<TicketService>().РедактироватьМероприятие(data.Ключ, отредактированные, data.УдалённыеМеста,
                data.ДобавленныеМеста, углы, data.ОтредактированныеСекции,
                data.DeletedRows ?? new List<Ряд>(), data.DeletedSections ?? new List<Секция>(),
                data.AddedRows ?? new List<Ряд>(), data.AddedSections ?? new List<Секция>(),
                data.EditedRows ?? new List<Ряд>(), data.EditedSections ?? new List<Секция>(),
                data.ВыбранноеМероприятие,
                () =>
                {
                    data.ОтредактированныеМеста.Clear();
                    data.УдалённыеМеста.Clear();
                    data.ДобавленныеМеста.Clear();
                    data.ОтредактированныеСекции.Clear();
                    data.DeletedRows?.Clear();
                    data.DeletedSections?.Clear();
                    data.AddedRows?.Clear();
                    data.AddedSections?.Clear();
                    data.EditedRows?.Clear();
                    data.EditedSections?.Clear();
                    DI.Get<IUiMessagesService>().Information("Изменения сохранены.");
                    data.ЗагрузитьМероприятиеАсинхронно(null, null, null, null, () => { }, data.ОтметитьМероприятиеЗагружено);
                },
                DI.Get<IUiMessagesService>().DetailedError,
                () => data.IsSaving = true,
                () => data.IsSaving = false);
        }
    }
}
