/*
 * Holds the client's shared session state in one lazily created instance: the selected and loaded
 * event, current section, user role, order, ticket and payment settings, and sets of edited places
 * and sections. Setters raise PropertyChanged and plain Action events that other code subscribes
 * to. ЗагрузитьМероприятиеАсинхронно fills Мероприятие from ВыбранноеМероприятие through the
 * ticket service. A change of the base class key is re-raised as КлючИзменен.
 */
namespace Syvador.Silverlight.Core.Model
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Media;
    using ServiceReference1;

    public class Data : ClientDataContext
    {
        /// <summary>
        /// Created on the first read of Instance; the constructor is private, so Instance is the
        /// way to obtain it.
        /// </summary>
        private static Data _instance;

        private Мероприятие _мероприятие;
        private МероприятиеКратко _выбранноеМероприятие;

        private Секция _секция;

        private РольПользователя? _рольПользователя;

        public static Data Instance => _instance ?? (_instance = new Data());

        /// <inheritdoc />
        protected override void OnКлючИзменен(string старыйКлюч, string новыйКлюч)
        {
            // КлючИзменен handlers run only after the base handling has returned.
            base.OnКлючИзменен(старыйКлюч, новыйКлюч);

            КлючИзменен?.Invoke();
        }

        public event Action КлючИзменен;

        /// <summary>
        /// Public backing field: assigning it directly bypasses the PropertyChanged that
        /// ЗагруженныеМероприятия raises.
        /// </summary>
        public IEnumerable<МероприятиеКратко> _загруженныеМероприятия;

        public IEnumerable<МероприятиеКратко> ЗагруженныеМероприятия
        {
            get
            {
                return _загруженныеМероприятия;
            }
            set
            {
                _загруженныеМероприятия = value;
                OnPropertyChanged("ЗагруженныеМероприятия");
            }
        }

        /// <summary>
        /// Public field with no change notification.
        /// </summary>
        public List<СекцияБезМест> СписокСекций;

        public Мероприятие Мероприятие
        {
            get
            {
                return _мероприятие;
            }
            set
            {
                // Only the same reference is skipped; an equal but distinct object still raises
                // both notifications, PropertyChanged first.
                if (ReferenceEquals(value, Мероприятие))
                    return;

                _мероприятие = value;

                OnPropertyChanged("Мероприятие");
                МероприятиеИзменено?.Invoke();
            }
        }

        /// <summary>
        /// Write-only: replaces the places of the current Мероприятие, which must not be null, and
        /// raises only МестаМероприятияИзменены, not МероприятиеИзменено or PropertyChanged.
        /// </summary>
        public List<Место> МестаМероприятия
        {
            set
            {
                Мероприятие.Места = value;
                МестаМероприятияИзменены?.Invoke();
            }
        }

        /// <summary>
        /// Starts as an empty list, so readers see null only after a null is assigned.
        /// </summary>
        private List<Место> _previewPlaces= new List<Место>();

        public List<Место> PreviewPlaces 
        {
            get
            {
                return _previewPlaces;
            }
            set
            {
                // Raises PreviewPlacesChanged on every assignment, even of the same list.
                _previewPlaces = value;
                PreviewPlacesChanged?.Invoke();
            }
        }

        /// <summary>
        /// Raises МестаМероприятияИзменены without replacing the list, so subscribers refresh after
        /// places were changed in place.
        /// </summary>
        public void UpdatePlaces()
        {
            МестаМероприятияИзменены?.Invoke();
        }

        public МероприятиеКратко ВыбранноеМероприятие
        {
            get
            {
                return _выбранноеМероприятие;
            }
            set
            {
                if (ReferenceEquals(value, ВыбранноеМероприятие))
                    return;

                // An event with the current Id is ignored, e.g. a fresh copy with Id 7 while Id 7
                // is selected, so no reload is triggered; clearing to null still goes through.
                if (value != null && ВыбранноеМероприятие != null && value.Id == ВыбранноеМероприятие.Id)
                    return;

                _выбранноеМероприятие = value;

                OnPropertyChanged("ВыбранноеМероприятие");
                ВыбранноеМероприятиеИзменено?.Invoke();
            }
        }

        public РольПользователя? РольПользователя
        {
            get
            {
                return _рольПользователя;
            }
            set
            {
                // Nullable.Equals treats two nulls or two equal roles as no change.
                if (Nullable.Equals(value, РольПользователя))
                    return;

                _рольПользователя = value;

                OnPropertyChanged("РольПользователя");
            }
        }

        /// <summary>
        /// Created in the constructor and not replaceable from outside.
        /// </summary>
        public Заказ Заказ { get; private set; }

        public List<LoginFlag> ФлагиПользователя;

        public event Action МероприятиеИзменено;
        public event Action МероприятиеЗагружено;

        /// <summary>
        /// Nothing else in this class raises МероприятиеЗагружено, including
        /// ЗагрузитьМероприятиеАсинхронно, so callers raise it through this method.
        /// </summary>
        public void ОтметитьМероприятиеЗагружено()
        {
            МероприятиеЗагружено?.Invoke();
        }

        /// <summary>
        /// Loads ВыбранноеМероприятие into Мероприятие. The last pair brackets the request; its end
        /// runs once Мероприятие is set or the error is shown. A result whose selection changed
        /// meanwhile is dropped, as the newer selection loads itself. This load has one step, so the
        /// first two pairs are not called.
        /// </summary>
        public void ЗагрузитьМероприятиеАсинхронно(Action начало1, Action конец1, Action начало2, Action конец2, Action начало, Action конец)
        {
            // Snapshot compared by reference in the callback; because the setter rejects a new
            // object with the same Id, a selection that is still current keeps its reference.
            var выбранное = ВыбранноеМероприятие;
            if (выбранное == null)
            {
                // With nothing selected, Мероприятие is cleared at once, and neither a request nor
                // the начало/конец callbacks run.
                Мероприятие = null;
                return;
            }

            // Errors go to the UI message service's DetailedError; a null начало or конец is
            // replaced by a no-op.
            Services.DI.Get<Services.Ticket.TicketService>().ПолучитьМероприятие(Ключ, выбранное, false,
                мероприятие =>
                {
                    if (ReferenceEquals(выбранное, ВыбранноеМероприятие))
                        Мероприятие = мероприятие;
                },
                Services.DI.Get<Services.IUiMessagesService>().DetailedError,
                начало ?? (() => { }), конец ?? (() => { }));
        }

        public event Action ВыбранноеМероприятиеИзменено;

        public event Action СекцияИзменена;
        public event Action МестаМероприятияИзменены;
        public event Action УгловыеСекцииИзменены;
        public event Action PreviewPlacesChanged;

        public TicketPrintType ТипБилета { get; set; }

        public ПринятыйЗаказ ПринятыйЗаказ { get; set; }

        /// <summary>
        /// Removes every occurrence of "/ServiceCore.asmx" from the configured service address,
        /// leaving the address it sits under.
        /// </summary>
        public string Сервер => Config.WebServiceAddress.Replace("/ServiceCore.asmx", "");

        public ИнформацияОБилете Билет { get; set; }

        public ТипОплатыЗаказа ТипОплаты { get; set; }

        public ТипУчёта ТипУчёта { get; set; }

        public Секция Секция
        {
            get
            {
                return _секция;
            }
            set
            {
                // Raises СекцияИзменена on every assignment, with no equality check and no
                // PropertyChanged.
                _секция = value;
                СекцияИзменена?.Invoke();
            }
        }

        // новое

        public ImageSource АктивноеИзображение { get; set; }
        public Ряд ВыбранныйРяд { get; set; }
        public Секция ВыбраннаяСекция { get; set; }
        
        /// <summary>
        /// These sets collect edited, deleted and added places and edited sections; readonly fixes
        /// the set objects themselves, and duplicates collapse by the element type's equality.
        /// </summary>
        public readonly HashSet<Место> ОтредактированныеМеста = new();
        public readonly HashSet<Место> УдалённыеМеста = new();
        public readonly HashSet<Место> ДобавленныеМеста = new();
        public readonly HashSet<СекцияБезМест> ОтредактированныеСекции = new();

        private Data()
        {
            // A new session starts with an empty order and the Качественный ticket type.
            Заказ = new Заказ();
            ТипБилета = TicketPrintType.Качественный;
        }


        /// <summary>
        /// The row and section change lists are not initialised and stay null until assigned.
        /// </summary>
        public List<Ряд> AddedRows { get; set; }

        public List<Ряд> DeletedRows { get; set; }
        public List<Ряд> EditedRows { get; set; }

        public List<Секция> AddedSections { get; set; }

        public List<Секция> DeletedSections { get; set; }
        public List<Секция> EditedSections { get; set; }


        /// <summary>
        /// The only member of this class that raises УгловыеСекцииИзменены.
        /// </summary>
        public void FireCornersChangeEvent()
        {
            УгловыеСекцииИзменены?.Invoke();
        }
    }
}
