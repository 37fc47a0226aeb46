/*
 * Ties a seating-scheme view to the shared Data.Instance state. A place click is handled only for
 * an active event. It adds a free place to the order, or takes a place's entry back out after a
 * confirmation. A change of the selected event starts an asynchronous load whose last callback
 * calls ОтметитьМероприятиеЗагружено. On МероприятиеЗагружено the loaded event becomes the current
 * one and its hall image and places are drawn. Redraws on МестаМероприятияИзменены read
 * Data.Instance.Мероприятие, so that event must already be set.
 */
using System;
using System.Data;
using System.Linq;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.Controllers
{
    public class SchemeControlController
    {
        private readonly ISchemeControl _view;

        public SchemeControlController(ISchemeControl view)
        {
            _view = view;

            _view.PlaceClick += ViewPlaceClick;

            Data.Instance.ВыбранноеМероприятиеИзменено += DataМероприятиеИзменено;
            Data.Instance.МестаМероприятияИзменены += DataМестаМероприятияИзменены;
            // The handler skips loading while Data.Instance.Мероприятие is null.
            Data.Instance.МероприятиеЗагружено += () =>
            {
                if (Data.Instance.Мероприятие != null)
                    ЗагрузитьМероприятие(Data.Instance.Мероприятие);
            };
        }

        /// <summary>
        /// Expects Data.Instance.Мероприятие to be set, and returns at once when it is not
        /// Активное, so an inactive event's scheme never changes the order. States without a case
        /// fall through the switch, and the click does nothing.
        /// </summary>
        private static void ViewPlaceClick(Место место)
        {
            if (!Data.Instance.Мероприятие.Активное)
                return;

            switch (место.Состояние)
            {
                #region СостояниеМеста.Свободно

                case СостояниеМеста.Свободно:

                    var newOrderItem = new ЗаказСМестом(место);
                    Data.Instance.Заказ.Добавить(newOrderItem);

                    break;

                #endregion

                #region СостояниеМеста.Забронировано

                case СостояниеМеста.Забронировано:

                    // Only ReadOnlyManager is asked to cancel. A null role counts as Неизвестно,
                    // so it and every other role leave this click without effect.
                    if ((Data.Instance.РольПользователя ?? РольПользователя.Неизвестно) == РольПользователя.ReadOnlyManager)
                    {
                        DI.Get<IUiQuestionService>().Warning(
                            "Отменить бронирование этого места?" + Environment.NewLine + Environment.NewLine + место,
                            () =>
                            {
                                // The entry is matched by reference to the very Место object
                                // clicked, not to an equal place, and the first match is taken. If
                                // the order holds none, the confirmation does nothing.
                                ЗаказСМестом? orderItem = Data.Instance.Заказ.OrderItems.OfType<ЗаказСМестом>().Where(заказСМестом => ReferenceEquals(заказСМестом.Место, место)).Select(заказСМестом => заказСМестом).FirstOrDefault();

                                if (orderItem is null)
                                    return;
                    
                                Data.Instance.Заказ.Удалить(orderItem);
                    
                            });
                    }

                    break;

                #endregion

                #region СостояниеМеста.ЗабронированоОдним

                case СостояниеМеста.ЗабронированоОдним:

                    // Any role is offered removal of a place in ЗабронированоОдним; the lookup
                    // works as in the Забронировано case.
                    DI.Get<IUiQuestionService>().Warning(
                        "Убрать выбранное место из заказа?",
                        () =>
                        {
                            ЗаказСМестом? orderItem = Data.Instance.Заказ.OrderItems.OfType<ЗаказСМестом>().Where(заказСМестом => ReferenceEquals(заказСМестом.Место, место)).Select(заказСМестом => заказСМестом).FirstOrDefault();

                            if (orderItem is null)
                                return;

                            Data.Instance.Заказ.Удалить(orderItem);
                                
                        });

                    break;

                #endregion

            }
        }


        private static void ViewPlaceDoubleClick(Место место)
        {
            switch (место.Состояние)
            {
                #region СостояниеМеста.Свободно

                case СостояниеМеста.Свободно:

                    var newOrderItem = new ЗаказСМестом(место);
                    Data.Instance.Заказ.Добавить(newOrderItem);

                    break;

                #endregion

                #region СостояниеМеста.Забронировано

                case СостояниеМеста.Забронировано:

                    if ((Data.Instance.РольПользователя ?? РольПользователя.Неизвестно) == РольПользователя.ReadOnlyManager)
                    {
                        DI.Get<IUiQuestionService>().Warning(
                            "Отменить бронирование этого места?" + Environment.NewLine + Environment.NewLine + место,
                            () =>
                            {
                            });
                    }

                    break;

                #endregion

                #region СостояниеМеста.ЗабронированоОдним

                case СостояниеМеста.ЗабронированоОдним:

                    DI.Get<IUiQuestionService>().Warning(
                        "Убрать выбранное место из заказа?",
                        () =>
                        {
                            ЗаказСМестом? orderItem = Data.Instance.Заказ.OrderItems.OfType<ЗаказСМестом>().Where(заказСМестом => ReferenceEquals(заказСМестом.Место, место)).Select(заказСМестом => заказСМестом).FirstOrDefault();

                            if (orderItem is null)
                                return;

                            Data.Instance.Заказ.Удалить(orderItem);
                                
                        });

                    break;

                #endregion

            }


        }
        
        /// <summary>
        /// Viewer returns before any redraw. Zoom is 0.4 only for a КороткийФормат event with no
        /// places. For example, a short-format event with Места.Count 0 gets 0.4, while one with 12
        /// places gets 1.
        /// </summary>
        private void DataМестаМероприятияИзменены()
        {
            if ((Data.Instance.РольПользователя ?? РольПользователя.Неизвестно) == РольПользователя.Viewer)
                return;

            _view.Zoom = Data.Instance.Мероприятие.КороткийФормат && Data.Instance.Мероприятие.Места.Count == 0 ? 0.4 : 1;
            _view.RefreshPlaces(Data.Instance.Мероприятие.Места);
        }

        /// <summary>
        /// The six callbacks come in pairs: the first of each pair sets IsLoading and the second
        /// clears it. The last one calls ОтметитьМероприятиеЗагружено.
        /// </summary>
        private void DataМероприятиеИзменено()
        {
            Data.Instance.ЗагрузитьМероприятиеАсинхронно(
                () =>
                {
                    Data.Instance.IsLoading = true;
                }, () =>
                {
                    Data.Instance.IsLoading = false;

                    // Storing null and then the saved value sets the selection anew while leaving
                    // it unchanged.
                    var selected = Data.Instance.ВыбранноеМероприятие;
                    Data.Instance.ВыбранноеМероприятие = null;
                    Data.Instance.ВыбранноеМероприятие = selected;
                }, () =>
                {
                    Data.Instance.IsLoading = true;
                }, () =>
                {
                    Data.Instance.IsLoading = false;

                    var selected = Data.Instance.ВыбранноеМероприятие;
                    Data.Instance.ВыбранноеМероприятие = null;
                    Data.Instance.ВыбранноеМероприятие = selected;
                }, () =>
                {
                    Data.Instance.IsLoading = true;
                }, () =>
                {
                    Data.Instance.IsLoading = false;
                    Data.Instance.ОтметитьМероприятиеЗагружено();
                });
        }

        /// <summary>
        /// Makes the given event the shared current one and resets its IdСекции to 0 before
        /// drawing. The view gets the hall image, the same zoom rule as on a change of places, and
        /// the event's places.
        /// </summary>
        private void ЗагрузитьМероприятие(Мероприятие мероприятие)
        {
            Data.Instance.Мероприятие = мероприятие;
            Data.Instance.Мероприятие.IdСекции = 0;
            
            _view.Image.Source = мероприятие.Зал.Изображение;
            _view.Zoom = мероприятие.КороткийФормат && мероприятие.Места.Count == 0 ? 0.4 : 1;
            _view.RefreshPlaces(мероприятие.Места);
        }
    }
}
