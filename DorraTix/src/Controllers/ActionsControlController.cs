/*
 * Keeps an event selector in step with the shared Data singleton. When the key changes, events are
 * fetched from TicketService. The result is stored in Data.ЗагруженныеМероприятия and bound to the
 * selector. Any later report that this property changed rebinds the selector. When the shared
 * selected event changes, the selector moves to the matching row.
 */
using System.Collections.Generic;
using System.Windows;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;
using Syvador.Silverlight.Core.Services.Ticket;

namespace DorraTix.Controllers
{
    public partial class ActionsControlController
    {
        private readonly IActionsControl _view;

        public ActionsControlController(IActionsControl view)
        {
            _view = view;

            // Fetches only when the key is non-empty and the role is not КорзинаСБилетами;
            // ИнтернетКорзина still fetches even though its selector is hidden.
            Data.Instance.КлючИзменен += () =>
            {
                if (!string.IsNullOrEmpty(Data.Instance.Ключ))
                {
                    if (Data.Instance.РольПользователя != РольПользователя.КорзинаСБилетами)
                    {
                        ПолучитьМероприятия();
                    }
                }
            };

            Data.Instance.ВыбранноеМероприятиеИзменено += DataМероприятиеИзменено;

            // The selector is hidden for both basket roles, but the handlers stay subscribed.
            if (Data.Instance.РольПользователя == РольПользователя.КорзинаСБилетами ||
                Data.Instance.РольПользователя == РольПользователя.ИнтернетКорзина)
            {
                _view.ActionSelector.Visibility = Visibility.Collapsed;
            }

            Data.Instance.PropertyChanged += OnDataPropertyChanged;
        }

        private void OnDataPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // This path also catches lists loaded by other controllers, such as the actions
            // window, so every selector shows the same events.
            if (e.PropertyName == nameof(Data.ЗагруженныеМероприятия))
            {
                _view.ActionSelector.ItemsSource = Data.Instance.ЗагруженныеМероприятия;
            }
        }

        /// <summary>
        /// Matches rows by Id, not by reference, because the selected event may be a different
        /// instance from the loaded rows. The first match wins and the loop stops there.
        /// </summary>
        private void DataМероприятиеИзменено()
        {
            if (Data.Instance.ВыбранноеМероприятие == null)
                return;

            // Returns when the selector is missing or has no items yet, so a selection made before
            // loading is not applied.
            if (_view.ActionSelector is not { ItemsSource: not null })
                return;

            foreach (var row in _view.ActionSelector.ItemsSource)
            {
                if (((МероприятиеКратко)row).Id == Data.Instance.ВыбранноеМероприятие.Id)
                {
                    _view.ActionSelector.SelectedItem = row;
                    break;
                }
            }
        }

        /// <summary>
        /// Success goes to UpdateActions and errors go to DetailedError; the last two callbacks set
        /// and clear Data.Instance.IsLoading.
        /// </summary>
        private void ПолучитьМероприятия() =>
            DI.Get<TicketService>().ПолучитьМероприятия(Data.Instance.Ключ, UpdateActions, DI.Get<IUiMessagesService>().DetailedError,
                () => Data.Instance.IsLoading = true, () => Data.Instance.IsLoading = false);

        /// <summary>
        /// Writes to the shared property before binding, so other listeners of
        /// ЗагруженныеМероприятия see the same list.
        /// </summary>
        private void UpdateActions(IEnumerable<МероприятиеКратко> мероприятия)
        {
            Data.Instance.ЗагруженныеМероприятия = мероприятия;
            _view.ActionSelector.ItemsSource = мероприятия;
        }
    }
}
