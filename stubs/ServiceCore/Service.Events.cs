// Part of the ServiceCore replacement server (stands in for the unavailable ticket web service): event and hall-plan editing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceReference1;

namespace ServiceCore
{
    public partial class Служба
    {
        Task<BaseResult> Изменить(string key, long actionId, Action<Мероприятие> действие) => Сделать(key, Директора, п => действие(Найти(actionId)));

        public Task<BaseResult> SetActionPrintRestrictionAsync(string key, long actionId, bool restricted) => Изменить(key, actionId, м => м.ПечатьОграничена = restricted);

        public Task<BaseResult> SetActionNamedTicketsAsync(string key, long actionId, bool namedTickets) => Изменить(key, actionId, м => м.Именные = namedTickets);

        public Task<BaseResult> SetActionAutosalesAsync(string key, long actionId, bool autosales) => Изменить(key, actionId, м => м.Автопродажа = autosales);

        public Task<BaseResult> SetActionActiveAsync(string key, long actionId, bool active) => Изменить(key, actionId, м => м.Активное = active);

        public Task<BaseResult> SetActionSchemeVersionAsync(string key, long actionId, string schemeVersion) => Изменить(key, actionId, м =>
            м.ВерсияСхемы = Enum.TryParse<SchemeVersion>(schemeVersion?.Trim(), true, out var версия) && Enum.IsDefined(версия)
                ? версия.ToString()
                : throw new Ошибка(4, $"Неизвестная версия схемы «{schemeVersion}»"));

        public Task<BaseResult> ClearActionPlacesAsync(string key, int actionId) => Изменить(key, actionId, м => м.Места.ForEach(x => x.Цена = 0));

        public Task<BaseResult> changeBackgroundAsync(string key, int actionId, string bytes) => Изменить(key, actionId, м =>
        {
            if (string.IsNullOrEmpty(bytes))
            {
                м.Фон = null;
                return;
            }

            var данные = Convert.FromBase64String(bytes);
            var формат = SixLabors.ImageSharp.Image.Identify(данные) ?? throw new Ошибка(4, "Фон должен быть изображением PNG или JPEG");
            (м.Фон, м.Ширина, м.Высота) = (данные, формат.Width, формат.Height);
        });

        void Свойства(Мероприятие м, string name, DateTime date, string hallName, string address, string imageUrl, AgeRestriction age, ActionType type)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new Ошибка(4, "Не указано название мероприятия");
            (м.Название, м.Дата, м.Зал, м.Адрес, м.Картинка, м.Возраст, м.Тип) =
                (name.Trim(), date, string.IsNullOrWhiteSpace(hallName) ? м.Зал : hallName.Trim(), address ?? м.Адрес, imageUrl ?? "", (int)age, (int)type);
        }

        Мероприятие Копия(Мероприятие из, bool шаблон)
        {
            var ид = new Dictionary<long, long>();
            long Новый(long старый) => ид.TryGetValue(старый, out var x) ? x : ид[старый] = с.НовыйId();
            var м = new Мероприятие
            {
                Id = с.НовыйId(), Описание = из.Описание, Шаблон = шаблон, Активное = шаблон, ВерсияСхемы = из.ВерсияСхемы, КороткийФормат = из.КороткийФормат,
                Ширина = из.Ширина, Высота = из.Высота, Фон = из.Фон, Зал = из.Зал, Адрес = из.Адрес,
                Секции = из.Секции.Select(s => new Секция
                {
                    Id = Новый(s.Id), Название = s.Название, Ряды = s.Ряды.Select(r => new Ряд { Id = Новый(r.Id), Название = r.Название, Мест = r.Мест }).ToList()
                }).ToList(),
                Места = из.Места.Select(x => new Место
                {
                    Id = с.НовыйId(), Секция = Новый(x.Секция), Ряд = Новый(x.Ряд), Номер = x.Номер, Цена = x.Цена, X = x.X, Y = x.Y, Подмест = x.Подмест, Угол = x.Угол
                }).ToList(),
                БезМест = из.БезМест.Select(б => new БлокБезМест { Id = с.НовыйId(), Название = б.Название, Мест = б.Мест, Цена = б.Цена }).ToList(),
                Углы = из.Углы.Select(x => new УголСекции { Id = с.НовыйId(), Секция = Новый(x.Секция), Индекс = x.Индекс, X = x.X, Y = x.Y }).ToList()
            };
            с.Мероприятия.Add(м);
            return м;
        }

        public Task<BaseResult> CopyEventAsync(string key, proc_action action, string name, DateTime date, string hallName, string address, string imageUrl,
            AgeRestriction ageRestriction, ActionType actionType, bool makeTemplate) => Сделать(key, Директора, п =>
        {
            var м = Копия(Найти(action?.id ?? 0), makeTemplate);
            м.Автопродажа = action.autoSales;
            Свойства(м, name, date, hallName, address, imageUrl, ageRestriction, actionType);
        });

        public Task<BaseResult> CreateEventAsync(string key, string name, DateTime date, string hallName, string address, string imageUrl,
            AgeRestriction ageRestriction, ActionType actionType) => Сделать(key, Директора, п =>
        {
            var шаблон = с.Мероприятия.LastOrDefault(x => x.Шаблон && x.Зал == hallName?.Trim());
            var м = шаблон != null ? Копия(шаблон, false) : new Мероприятие { Id = с.НовыйId(), Ширина = 800, Высота = 600 };
            if (шаблон == null)
                с.Мероприятия.Add(м);
            Свойства(м, name, date, hallName, address, imageUrl, ageRestriction, actionType);
        });

        public Task<BaseResult> EditActionPropertiesAsync(string key, int actionId, string name, string hallName, string address, DateTime date, string imageUrl,
            AgeRestriction ageRestriction, ActionType actionType) =>
            Изменить(key, actionId, м => Свойства(м, name, date, hallName, address, imageUrl, ageRestriction, actionType));

        public Task<UriResult> GWRefreshEventAsync(string key, long actionId) => Готово(Выполнить<UriResult>(key, Директора, п =>
        {
            var м = Найти(actionId);
            м.ВШлюзе = true;
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(new { action = Действие(м), scheme = Схема(м, 0, true) });
            return new UriResult { uri = Файл(System.Text.Encoding.UTF8.GetBytes(json), "application/json", $"gateway-{м.Id}.json") };
        }));

        void ПроверитьСвободны(Мероприятие м, IEnumerable<long> места)
        {
            var занятые = с.АктивныеБилеты(м.Id).Select(б => б.Место).ToHashSet();
            var x = места.FirstOrDefault(занятые.Contains);
            if (x != 0)
                throw new Ошибка(4, $"На месте уже есть билет, удалить его нельзя: {с.НазваниеБилета(м, м.Места.First(m => m.Id == x), null)}");
        }

        public Task<EditActionExResponse> EditActionExAsync(EditActionExRequest r) => Готово(new EditActionExResponse
        {
            EditActionExResult = Выполнить<BaseResult>(r.key, Директора, п =>
            {
                var м = Найти(r.actionId);
                var удаляемыеРяды = (r.deletedRows ?? []).Select(x => x.id).Concat(м.Секции.Where(s => (r.deletedSections ?? []).Any(x => x.id == s.Id))
                    .SelectMany(s => s.Ряды.Select(x => x.Id))).ToHashSet();
                var удаляемыеМеста = (r.deletedPlaces ?? []).Select(x => (long)x.id).Concat(м.Места.Where(x => удаляемыеРяды.Contains(x.Ряд)).Select(x => x.Id)).ToHashSet();
                ПроверитьСвободны(м, удаляемыеМеста);
                if (r.blockSections != null)
                {
                    var оставить = r.blockSections.Select(x => x.blockID).ToHashSet();
                    var блок = м.БезМест.FirstOrDefault(б => !оставить.Contains(б.Id) && с.АктивныеБилеты(м.Id).Any(x => x.Блок == б.Id));
                    if (блок != null)
                        throw new Ошибка(4, $"В секции «{блок.Название}» есть билеты, удалить её нельзя");
                }

                // Everything the request names is found before anything changes, so a refused save
                // changes nothing.
                var новыеСекции = (r.addedSections ?? []).Select(x => new Секция { Id = с.НовыйId(), Название = x.name?.Trim() }).ToList();
                var секции = м.Секции.Concat(новыеСекции).ToList();
                var новыеРяды = (r.addedRows ?? []).Select(x => (Секция: секции.LastOrDefault(s => s.Название == x.sectionName?.Trim())
                    ?? throw new Ошибка(4, $"Секция «{x.sectionName}» не найдена"), Ряд: new Ряд { Id = с.НовыйId(), Название = x.name?.Trim(), Мест = x.value })).ToList();
                var правкиСекций = (r.editedSections ?? []).Select(x => (x, м.Секции.FirstOrDefault(s => s.Id == x.id) ?? throw new Ошибка(4, $"Секция {x.id} не найдена"))).ToList();
                var правкиРядов = (r.editedRows ?? []).Select(x => (x, м.Секции.SelectMany(s => s.Ряды).FirstOrDefault(s => s.Id == x.id) ?? throw new Ошибка(4, $"Ряд {x.id} не найден"))).ToList();
                var новыеМеста = (r.addedPlaces ?? []).Select(x =>
                {
                    var секция = секции.FirstOrDefault(s => s.Id == x.sectionID && x.sectionID > 0) ?? секции.LastOrDefault(s => s.Название == x.sectionName)
                        ?? throw new Ошибка(4, $"Секция «{x.sectionName}» не найдена");
                    var ряды = секция.Ряды.Concat(новыеРяды.Where(н => н.Секция == секция).Select(н => н.Ряд)).ToList();
                    var ряд = ряды.FirstOrDefault(s => s.Id == x.rowID && x.rowID > 0) ?? ряды.LastOrDefault(s => s.Название == x.rowName)
                        ?? throw new Ошибка(4, $"Ряд «{x.rowName}» не найден в секции «{секция.Название}»");
                    return new Место
                    {
                        Id = с.НовыйId(), Секция = секция.Id, Ряд = ряд.Id, Номер = x.placeNumber.ToString(), Цена = x.price, X = x.x, Y = x.y, Подмест = x.subPlaces,
                        Угол = x.angle
                    };
                }).ToList();
                var правкиМест = (r.editedPlaces ?? []).Select(x => (x, м.Места.FirstOrDefault(m => m.Id == x.id) ?? throw new Ошибка(4, $"Место {x.id} не найдено"))).ToList();

                м.Секции.AddRange(новыеСекции);
                foreach (var (секция, ряд) in новыеРяды)
                    секция.Ряды.Add(ряд);
                foreach (var (x, секция) in правкиСекций)
                    секция.Название = x.name?.Trim();
                foreach (var (x, ряд) in правкиРядов)
                    (ряд.Название, ряд.Мест) = (x.name?.Trim(), x.value);
                м.Места.AddRange(новыеМеста);
                foreach (var (x, место) in правкиМест)
                {
                    (место.Цена, место.X, место.Y, место.Подмест, место.Угол) = (x.price, x.x, x.y, x.subPlaces, x.angle);
                    if (!string.IsNullOrWhiteSpace(x.displayedName))
                        место.Номер = x.displayedName.Trim().Replace(' ', '_');
                }

                м.Места.RemoveAll(x => удаляемыеМеста.Contains(x.Id));
                foreach (var секция in м.Секции)
                    секция.Ряды.RemoveAll(x => удаляемыеРяды.Contains(x.Id));
                м.Секции.RemoveAll(s => (r.deletedSections ?? []).Any(x => x.id == s.Id));
                if (r.blockSections != null)
                {
                    м.БезМест.RemoveAll(б => r.blockSections.All(x => x.blockID != б.Id));
                    foreach (var x in r.blockSections)
                    {
                        var блок = м.БезМест.FirstOrDefault(б => б.Id == x.blockID && x.blockID > 0);
                        if (блок == null)
                            м.БезМест.Add(блок = new БлокБезМест { Id = с.НовыйId() });
                        (блок.Название, блок.Мест, блок.Цена) = (x.name?.Trim(), x.countTotal, x.price);
                    }
                }

                if (r.cornerPlaces != null)
                    м.Углы = r.cornerPlaces.Where(x => м.Секции.Any(s => s.Id == x.sectionID))
                        .Select(x => new УголСекции { Id = с.НовыйId(), Секция = x.sectionID, Индекс = x.placeNumber, X = x.x, Y = x.y }).ToList();
                м.Углы.RemoveAll(x => м.Секции.All(s => s.Id != x.Секция));
                return null;
            })
        });

        (Мероприятие М, Место Место) МестоПоId(long id) =>
            с.Мероприятия.SelectMany(м => м.Места.Select(x => (м, x))).FirstOrDefault(x => x.x.Id == id) is var (м, x) && x != null
                ? (м, x)
                : throw new Ошибка(4, $"Место {id} не найдено");

        public Task<BaseResult> EditPositionsAsync(string key, position[] places) => Сделать(key, Директора, п =>
        {
            var найденные = (places ?? []).Select(x => (x, МестоПоId(x.id).Место)).ToList();
            foreach (var (x, место) in найденные)
                (место.X, место.Y) = (x.x, x.y);
        });

        (Мероприятие М, Секция Секция, Ряд Ряд) Элемент(long id)
        {
            foreach (var м in с.Мероприятия)
            foreach (var секция in м.Секции)
            {
                if (секция.Id == id)
                    return (м, секция, null);
                if (секция.Ряды.FirstOrDefault(x => x.Id == id) is { } ряд)
                    return (м, секция, ряд);
            }

            throw new Ошибка(4, $"Секция или ряд {id} не найдены");
        }

        public Task<BaseResult> AddSectionAsync(string key, std_schema_item item) => Сделать(key, Директора, п =>
        {
            if (string.IsNullOrWhiteSpace(item?.name) || item.parentId == null)
                throw new Ошибка(4, "Укажите название и родителя: мероприятие для секции или секцию для ряда");
            if (с.Мероприятие(item.parentId.Value) is { } м)
                м.Секции.Add(new Секция { Id = с.НовыйId(), Название = item.name.Trim() });
            else
            {
                var (_, секция, ряд) = Элемент(item.parentId.Value);
                if (ряд != null)
                    throw new Ошибка(4, "Ряд не может содержать ряды");
                секция.Ряды.Add(new Ряд { Id = с.НовыйId(), Название = item.name.Trim() });
            }
        });

        public Task<BaseResult> DeleteSectionAsync(string key, std_schema_item item) => Сделать(key, Директора, п =>
        {
            var (м, секция, ряд) = Элемент(item?.id ?? 0);
            var места = м.Места.Where(x => ряд == null ? x.Секция == секция.Id : x.Ряд == ряд.Id).Select(x => x.Id).ToHashSet();
            ПроверитьСвободны(м, места);
            м.Места.RemoveAll(x => места.Contains(x.Id));
            if (ряд != null)
                секция.Ряды.Remove(ряд);
            else
            {
                м.Секции.Remove(секция);
                м.Углы.RemoveAll(x => x.Секция == секция.Id);
            }
        });

        public Task<BaseResult> EditSectionAsync(string key, std_schema_item item) => Сделать(key, Директора, п =>
        {
            if (string.IsNullOrWhiteSpace(item?.name))
                throw new Ошибка(4, "Не указано название");
            var (_, секция, ряд) = Элемент(item.id);
            if (ряд != null)
                ряд.Название = item.name.Trim();
            else
                секция.Название = item.name.Trim();
        });
    }
}
