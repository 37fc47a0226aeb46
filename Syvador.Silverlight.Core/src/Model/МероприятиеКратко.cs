/*
 * Carries one event's or hall template's summary as settable properties, plus read-only properties
 * worked out afresh on each read for display. Шаблон switches a visibility and a button caption,
 * and the hall name falls back through two sources.
 */
namespace Syvador.Silverlight.Core.Model
{
    using System;
    using ServiceReference1;

    public class МероприятиеКратко
    {
        public proc_action Action { get; set; }

        public int Id { get; set; }

        public int id => Id;

        /// <summary>A hall template (from ПолучитьВсеШаблоны) rather than an event.</summary>
        public bool Шаблон { get; set; }

        /// <summary>
        /// Collapsed for a template and Visible otherwise; CreateTemplateText switches on the same
        /// flag.
        /// </summary>
        public System.Windows.Visibility NonTemplateVisibility => Шаблон ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;

        public string CreateTemplateText => Шаблон ? "Создать мероприятие" : "Создать шаблон";

        public DateTime Дата { get; set; }

        public string Название { get; set; }

        public string Описание { get; set; }

        public string UrlКартинки { get; set; }

        public bool Активное { get; set; }

        public bool ПечатьОграничена { get; set; }

        public bool Автопродажа { get; set; }

        public AgeRestriction AgeRestriction { get; set; }

        public ActionType ActionType { get; set; }

        public Зал Зал { get; set; }

        public string НазваниеЗалаСохраненное { get; set; }

        public bool NamedTickets { get; set; }

        public bool GatewayWhitelisted { get; set; }

        public bool NewScheme { get; set; }

        public bool NoBookingFromApp { get; set; }

        /// <summary>
        /// Section whose places are asked for; 0 asks for the whole hall.
        /// </summary>
        public int IdСекции { get; set; }

        /// <summary>
        /// Falls back in order: a non-null Зал.Название, then the saved name, then an empty string,
        /// so it never returns null.
        /// </summary>
        public string НазваниеЗала => Зал?.Название ?? НазваниеЗалаСохраненное ?? "";

        /// <summary>
        /// For example, Название "Гала" with Id 7 gives "Гала (id 7)".
        /// </summary>
        public string НазваниеСId => $"{Название} (id {Id})";

        public string ИменныеБилеты => NamedTickets ? "Именные билеты" : "";
    }
}
