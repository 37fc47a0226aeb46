/*
 * Ties a scheme-editing view to Data.Instance. A place click toggles the place in the order with
 * no check of role or of the event being active. A place in ЗабронированоОдним has its entry
 * removed, and a place in any other state gets a new entry. Selecting an event starts an
 * asynchronous load whose last callback calls ОтметитьМероприятиеЗагружено. On
 * МероприятиеЗагружено the event becomes current and its image, places and section corners are
 * drawn.
 */
using System.Linq;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.Controllers
{
    public class SchemeEditControlController
    {
        private readonly ISchemeEditControl _view;

        public SchemeEditControlController(ISchemeEditControl view)
        {
            _view = view;

            _view.PlaceClick += ViewPlaceClick;

            Data.Instance.ВыбранноеМероприятиеИзменено += DataМероприятиеИзменено;
            Data.Instance.МестаМероприятияИзменены += DataМестаМероприятияИзменены;
            Data.Instance.PreviewPlacesChanged += DataPreviewPlacesChanged;
            Data.Instance.МероприятиеЗагружено += DataМероприятиеЗагружено;
            // A closed editor stops listening, so it no longer redraws or adds the corners again.
            _view.Closed += (_, _) =>
            {
                Data.Instance.ВыбранноеМероприятиеИзменено -= DataМероприятиеИзменено;
                Data.Instance.МестаМероприятияИзменены -= DataМестаМероприятияИзменены;
                Data.Instance.PreviewPlacesChanged -= DataPreviewPlacesChanged;
                Data.Instance.МероприятиеЗагружено -= DataМероприятиеЗагружено;
            };
        }

        private void DataМероприятиеЗагружено()
        {
            if (Data.Instance.Мероприятие != null)
                ЗагрузитьМероприятие(Data.Instance.Мероприятие);
        }

        private void DataPreviewPlacesChanged()
        {
            _view.PreviewPlacesChanged();
        }

        /// <summary>
        /// The entry to remove is matched by reference to the clicked Место; with none found, the
        /// click does nothing.
        /// </summary>
        private static void ViewPlaceClick(Место место)
        {
            if (место.Состояние == СостояниеМеста.ЗабронированоОдним)
            {
                ЗаказСМестом? orderItem = Data.Instance.Заказ.OrderItems.OfType<ЗаказСМестом>().Where(заказСМестом => ReferenceEquals(заказСМестом.Место, место)).Select(заказСМестом => заказСМестом).FirstOrDefault();

                if (orderItem is null)
                    return;

                Data.Instance.Заказ.Удалить(orderItem);
            }
            else
            {
                var item = new ЗаказСМестом(место);
                Data.Instance.Заказ.Добавить(item);
            }
        }

        /// <summary>
        /// Unlike loading, a change of places shows Data.Instance.АктивноеИзображение rather than
        /// the hall image and leaves the corners as drawn.
        /// </summary>
        private void DataМестаМероприятияИзменены()
        {
            _view.RefreshPlaces(Data.Instance.Мероприятие.Места);
            _view.Image.Source = Data.Instance.АктивноеИзображение;
        }

        private void DataМероприятиеИзменено()
        {
            // The first four callbacks are null and the fifth is empty, so only the last one acts,
            // and IsLoading is never set here.
            Data.Instance.ЗагрузитьМероприятиеАсинхронно(
                null, null, null, null,
                () =>
                {
                },
                () =>
                {
                    Data.Instance.ОтметитьМероприятиеЗагружено();
                }
            );
        }

        private void ЗагрузитьМероприятие(Мероприятие мероприятие)
        {
            Data.Instance.Мероприятие = мероприятие;
            // IdСекции is reset to 0 on the new current event before the view redraws.
            Data.Instance.Мероприятие.IdСекции = 0;

            _view.Image.Source = мероприятие.Зал.Изображение;
            _view.RefreshPlaces(мероприятие.Места);
            _view.RefreshCornerPlaces(мероприятие.УглыСекций);
        }
    }
}
