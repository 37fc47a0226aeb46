/*
 * Backs a window that lists events, filters them as the user types and publishes the picked event
 * as the shared selection. Events are fetched when the key changes or the view asks for a refresh.
 * Each result replaces the cached list that the filter reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;

namespace DorraTix.Controllers
{
    public partial class ActionsWindowController
    {
        private readonly IActionsWindowControl _view;

        public ActionsWindowController(IActionsWindowControl view)
        {
            _view = view;

            // Skips both basket roles and an empty key; a refresh from the view calls the fetch
            // without these checks.
            Data.Instance.КлючИзменен += () =>
            {
                if (Data.Instance.РольПользователя != РольПользователя.КорзинаСБилетами &&
                    Data.Instance.РольПользователя != РольПользователя.ИнтернетКорзина &&
                    !string.IsNullOrEmpty(Data.Instance.Ключ))
                {
                    ПолучитьМероприятия();
                }
            };

            _view.Select += Select;
            _view.RefreshActions += ПолучитьМероприятия;
            _view.SearchBox.TextChanged += SearchBoxTextChanged;
        }

        /// <summary>
        /// Setting the shared selection lets other controllers, such as the selector controller,
        /// follow the user's pick.
        /// </summary>
        private static void Select(МероприятиеКратко мероприятие) => Data.Instance.ВыбранноеМероприятие = мероприятие;

        private void SearchBoxTextChanged(ITextBox textBox)
        {
            // Builds a new ObservableCollection on each keystroke from the filtered snapshot.
            _view.Actions = new System.Collections.ObjectModel.ObservableCollection<МероприятиеКратко>(Filter(textBox).ToList());
        }

        private IEnumerable<МероприятиеКратко> Filter(ITextBox textBox)
        {
            // A row matches when its name contains the text ignoring case, or when it is an
            // autosale event and the text contains "авто". For example, typing "автопродажа" lists
            // every autosale event even if no name contains it.
            if (!string.IsNullOrEmpty(textBox.Text))
                return _мероприятия.Where(t => t.Название.ToLower().Contains(textBox.Text.ToLower()) ||
                                               t.Автопродажа && textBox.Text.ToLower().Contains("авто"));
            // Stays empty until UpdateActions has run.
            return _мероприятия;
        }

        /// <summary>
        /// Cached result of the last fetch; the filter always reads from this field.
        /// </summary>
        private IEnumerable<МероприятиеКратко> _мероприятия = Enumerable.Empty<МероприятиеКратко>();

        private void ПолучитьМероприятия() =>
            DI.Get<TicketService>().ПолучитьМероприятия(Data.Instance.Ключ, UpdateActions, DI.Get<IUiMessagesService>().DetailedError,
                () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

        private void UpdateActions(IEnumerable<МероприятиеКратко> мероприятия)
        {
            Data.Instance.ЗагруженныеМероприятия = мероприятия;
            // The view gets the full new list, so any text already in the search box is not
            // applied again until it changes.
            _view.Actions = _мероприятия = мероприятия;
        }
    }
}
