// Part of the ServiceCore replacement server (stands in for the unavailable ticket web service): the cashier's operations (events, hall plan, orders, tickets).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using ServiceReference1;

namespace ServiceCore
{
    public class СхемаЗала : Result
    {
        public SchemaResultEx2 Data;
    }

    public partial class Служба
    {
        static proc_action Действие(Мероприятие м) => new()
        {
            id = м.Id, actionDate = м.Дата, name = м.Название, printRestricted = м.ПечатьОграничена, autoSales = м.Автопродажа,
            description = м.Описание, imageUrl = м.Картинка, publishFlag = м.Активное
        };

        static ActionInfoEx ОписаниеEx(Мероприятие м) => new()
        {
            actionRaw = Действие(м), ageRestriction = (AgeRestriction)м.Возраст, actionType = (ActionType)м.Тип, gatewhayWhitelisted = м.ВШлюзе,
            namedTickets = м.Именные, schemeVersion = Enum.Parse<SchemeVersion>(м.ВерсияСхемы), hallName = м.Зал, address = м.Адрес
        };

        public Task<ActionListResult> GetActionListExAsync(string key) => Готово(Выполнить<ActionListResult>(key, Все, п => new ActionListResult
        {
            List = с.Мероприятия.Where(м => !м.Шаблон && м.Активное && м.Дата >= DateTime.Today && !м.ЗапрещеноТочкам.Contains(п.Точка))
                .OrderBy(м => м.Дата).Select(м => new ActionInfo { rawAction = Действие(м), Hall = м.Зал, NamedTickets = м.Именные }).ToArray()
        }));

        public Task<EventListResult> GetEventsListEx3Async(string key) => Готово(Выполнить<EventListResult>(key, Все, п => new EventListResult
        {
            List = с.Мероприятия.Where(м => !м.Шаблон).Select(ОписаниеEx).ToArray()
        }));

        public Task<EventListResult> GetTemplatesListExAsync(string key) => Готово(Выполнить<EventListResult>(key, Директора, п => new EventListResult
        {
            List = с.Мероприятия.Where(м => м.Шаблон).Select(ОписаниеEx).ToArray()
        }));

        static int СостояниеМеста(Билет б) => б == null ? 0 : б.Валидирован ? 4 : б.Оплачен ? 1 : 3;

        string КемЗанято(Билет б) => б == null
            ? null
            : $"{с.Точка(б.Точка)?.Название}, {с.Пользователь(б.Пользователь)?.Имя}, {б.Создан:dd.MM.yyyy HH:mm}, заказ {б.Заказ}"
              + (string.IsNullOrEmpty(б.Комментарий) ? "" : $", {б.Комментарий}");

        static decimal[] Цены(IEnumerable<Место> места) => места.Select(x => x.Цена).Where(x => x > 0).Distinct().OrderBy(x => x).ToArray();

        public Task<GetActionSchemaEx2CompressedResponse> GetActionSchemaEx2CompressedAsync(GetActionSchemaEx2CompressedRequest r) =>
            Готово(new GetActionSchemaEx2CompressedResponse
            {
                GetActionSchemaEx2CompressedResult = Документы.Упаковать(Выполнить<СхемаЗала>(r.key, Все, п => new СхемаЗала
                {
                    Data = Схема(Найти(r.actionId), r.sectionId, r.fullScheme)
                }))
            });

        SchemaResultEx2 Схема(Мероприятие м, int секцияId, bool полная)
        {
            var билеты = с.АктивныеБилеты(м.Id).ToList();
            var поМестам = билеты.Where(б => б.Место != 0).ToDictionary(б => б.Место);
            var короткая = м.КороткийФормат && !полная;
            var места = короткая ? м.Места.Where(x => x.Секция == секцияId) : м.Места;
            var элементы = new List<StructElement>();
            foreach (var секция in м.Секции)
            {
                var свои = м.Места.Where(x => x.Секция == секция.Id).ToList();
                var точки = свои.Select(x => (X: x.X, Y: x.Y)).Concat(м.Углы.Where(x => x.Секция == секция.Id).Select(x => (X: x.X, Y: x.Y))).ToList();
                элементы.Add(new StructElement
                {
                    id = секция.Id, name = секция.Название, value = секция.Ряды.Count, priceValues = Цены(свои),
                    minX = точки.Count == 0 ? 0 : точки.Min(x => x.X), maxX = точки.Count == 0 ? 0 : точки.Max(x => x.X),
                    minY = точки.Count == 0 ? 0 : точки.Min(x => x.Y), maxY = точки.Count == 0 ? 0 : точки.Max(x => x.Y)
                });
                элементы.AddRange(секция.Ряды.Select(ряд => new StructElement
                {
                    id = ряд.Id, parentId = секция.Id, name = ряд.Название, value = ряд.Мест, priceValues = Цены(свои.Where(x => x.Ряд == ряд.Id))
                }));
            }

            return new SchemaResultEx2
            {
                hallName = м.Зал, imageURL = Адрес($"/images/{м.Id}.png"), shortResult = короткая, sections_and_rows = элементы.ToArray(),
                blockPlaces = м.БезМест.Select(б => new BlockStructureEntry
                {
                    blockID = б.Id, name = б.Название, countTotal = б.Мест, price = б.Цена,
                    countAvailable = б.Мест - билеты.Count(x => x.Блок == б.Id), countPaid = билеты.Count(x => x.Блок == б.Id && x.Оплачен)
                }).ToArray(),
                places = места.Select(x =>
                {
                    поМестам.TryGetValue(x.Id, out var б);
                    return new Place
                    {
                        id = (int)x.Id, name = $"Место {x.Номер}", position = (int)x.Id, price = x.Цена, state = СостояниеМеста(б), x = x.X, y = x.Y,
                        sectionId = (int)x.Секция, rowId = (int)x.Ряд, description = КемЗанято(б), subplaceCount = x.Подмест
                    };
                }).ToArray(),
                sectionPoints = м.Углы.Select(x => new SectionPoint { sectionId = (int)x.Секция, index = x.Индекс, x = x.X, y = x.Y }).ToArray(),
                priceValues = Цены(м.Места),
#pragma warning disable 618
                noBookingFromApp = м.БезБрони
#pragma warning restore 618
            };
        }

        public Task<OrderResult> РазместитьЗаказEx3Async(string key, OrderItem[] items, bool bookAndPay, bool invitation, TicketPrintType ticketPrintType,
            ТипОплатыЗаказа paymentType, ТипУчёта accountingType, АтрибутыБезнал attributes, string callID) =>
            Готово(Выполнить<OrderResult>(key, Продающие, п => Заказать(п, items, bookAndPay, invitation, ticketPrintType, paymentType, accountingType, attributes, callID)));

        public Task<OrderResult> РазместитьЗаказExAsync(string key, OrderItem[] items, bool invitation, TicketPrintType ticketPrintType, ТипОплатыЗаказа paymentType,
            ТипУчёта accountingType, АтрибутыБезнал attributes) =>
            Готово(Выполнить<OrderResult>(key, Продающие, п => Заказать(п, items, true, invitation, ticketPrintType, paymentType, accountingType, attributes, null)));

        OrderResult Заказать(Пользователь п, OrderItem[] items, bool оплатить, bool приглашение, TicketPrintType тип, ТипОплатыЗаказа оплата, ТипУчёта учёт,
            АтрибутыБезнал реквизиты, string callId)
        {
            if (items == null || items.Length == 0)
                throw new Ошибка(4, "Заказ пуст");
            if (оплатить && !приглашение && Группа(п) == UserGroups.ТолькоЗаказы)
                throw new Ошибка(3, "Вам разрешено только бронирование");
            var м = Найти(items[0].actionID);
            if (items.Any(i => i.actionID != м.Id))
                throw new Ошибка(4, "Все места заказа должны относиться к одному мероприятию");
            if (м.Шаблон || !м.Активное)
                throw new Ошибка(4, $"Мероприятие «{м.Название}» сейчас не продаётся");
            if (м.ЗапрещеноТочкам.Contains(п.Точка))
                throw new Ошибка(3, "Продажа на это мероприятие для вашей точки продаж запрещена");
            if (!оплатить && !приглашение && м.БезБрони)
                throw new Ошибка(4, "На это мероприятие бронирование запрещено, возможна только продажа");
            var занятые = с.АктивныеБилеты(м.Id).Where(б => б.Место != 0).Select(б => б.Место).ToHashSet();
            var запрещённые = м.ЗапрещённыеЦены.GetValueOrDefault(п.Точка) ?? [];
            var строки = new List<(Место Место, БлокБезМест Блок)>();
            foreach (var i in items)
            {
                var место = i.rowID == 0 ? null : м.Места.FirstOrDefault(x => x.Id == i.position && x.Ряд == i.rowID && x.Секция == i.sectionID);
                var блок = i.rowID != 0 ? null : м.БезМест.FirstOrDefault(b => b.Id == i.sectionID);
                if (место == null && блок == null)
                    throw new Ошибка(4, "Место не найдено на схеме зала, обновите схему");
                var название = с.НазваниеБилета(м, место, блок);
                if (место != null && !занятые.Add(место.Id))
                    throw new Ошибка(4, $"Место уже занято: {название}");
                var цена = место?.Цена ?? блок.Цена;
                if (!приглашение && цена <= 0)
                    throw new Ошибка(4, $"Место не продаётся: {название}");
                if (!приглашение && i.price != (int)цена)
                    throw new Ошибка(4, $"Цена изменилась ({название}: {цена:0.##}), обновите схему");
                if (!приглашение && запрещённые.Contains(цена))
                    throw new Ошибка(3, $"Продажа по цене {цена:0.##} для вашей точки продаж запрещена");
                строки.Add((место, блок));
            }

            foreach (var группа in строки.Where(x => x.Блок != null).GroupBy(x => x.Блок))
            {
                var свободно = группа.Key.Мест - с.АктивныеБилеты(м.Id).Count(б => б.Блок == группа.Key.Id);
                if (группа.Count() > свободно)
                    throw new Ошибка(4, $"В секции «{группа.Key.Название}» свободно только {свободно} мест");
            }

            if (!оплатить && !приглашение)
            {
                var сумма = строки.Sum(x => x.Место?.Цена ?? x.Блок.Цена);
                var точка = с.Точка(п.Точка);
                if (точка is { ЛимитВключён: true } && СуммаБрони(б => б.Точка == точка.Id) + сумма > точка.ЛимитБрони)
                    throw new Ошибка(4, $"Превышено ограничение брони точки продаж ({точка.ЛимитБрони:0.##} руб.)");
                if (п.ЛимитБрони >= 0 && СуммаБрони(б => б.Пользователь == п.Id) + сумма > п.ЛимитБрони)
                    throw new Ошибка(4, $"Превышен ваш лимит бронирования ({п.ЛимитБрони:0.##} руб.)");
            }

            var заказ = с.Разместить(п, м, строки, оплатить || приглашение, приглашение, оплата == ТипОплатыЗаказа.Безнал, (int)учёт,
                реквизиты == null ? null : $"{реквизиты.Название}; {реквизиты.Телефон}", callId, DateTime.Now);
            return new OrderResult { orderList = ДокументыБилетов(с.Билеты.Where(б => б.Заказ == заказ.Номер).ToList(), тип, null) };
        }

        string[] СтрокиБилета(Билет б, string перепечатка)
        {
            var м = с.Мероприятие(б.Мероприятие);
            return
            [
                "БИЛЕТ", б.Название, $"Дата: {м.Дата:dd.MM.yyyy HH:mm}", $"{м.Зал}, {м.Адрес}",
                б.Приглашение ? "Пригласительный билет" : $"Цена: {б.Цена:0.##} руб.", $"Заказ N {б.Заказ}", $"Штрих-код: {б.Штрихкод}",
                перепечатка == null ? "" : $"Повторная печать: {перепечатка}"
            ];
        }

        string PdfБилетов(IEnumerable<Билет> билеты, string имя, string перепечатка = null) =>
            Файл(Документы.Pdf(билеты.Select(б => СтрокиБилета(б, перепечатка))), "application/pdf", имя);

        OrderContent[] ДокументыБилетов(List<Билет> билеты, TicketPrintType тип, string перепечатка)
        {
            var общий = тип is TicketPrintType.PdfDocument or TicketPrintType.EntryTicket ? null : ФайлБилетов(билеты, тип);
            return билеты.Select(б => new OrderContent
            {
                ticketName = б.Название, url = общий ?? PdfБилетов([б], $"ticket-{б.Штрихкод}.pdf", перепечатка), placeID = б.Id, ticketCode = б.Штрихкод
            }).ToArray();
        }

        string ФайлБилетов(List<Билет> билеты, TicketPrintType тип)
        {
            var имя = $"order-{билеты.FirstOrDefault()?.Заказ}";
            string Строка(Билет б) =>
                string.Join(";", б.Штрихкод, б.Название, с.Мероприятие(б.Мероприятие).Дата.ToString("dd.MM.yyyy HH:mm"), б.Цена.ToString("0.##"), б.Заказ);
            byte[] Текст(string s) => Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes(s)).ToArray();
            switch (тип)
            {
                case TicketPrintType.Xml:
                    var xml = new XElement("Билеты", билеты.Select(б => new XElement("Билет", new XAttribute("ШтрихКод", б.Штрихкод),
                        new XAttribute("Название", б.Название), new XAttribute("Цена", б.Цена), new XAttribute("Заказ", б.Заказ),
                        new XAttribute("Дата", с.Мероприятие(б.Мероприятие).Дата.ToString("s")))));
                    return Файл(Текст(xml.ToString()), "application/xml", имя + ".xml");
                case TicketPrintType.Эксельцсв:
                case TicketPrintType.TextFile:
                    return Файл(Текст("ШтрихКод;Билет;Дата;Цена;Заказ\r\n" + string.Join("\r\n", билеты.Select(Строка))), "text/csv", имя + ".csv");
                case TicketPrintType.Архивэтикеток:
                    using (var поток = new MemoryStream())
                    {
                        using (var zip = new ZipArchive(поток, ZipArchiveMode.Create, true))
                            foreach (var б in билеты)
                            {
                                using var запись = zip.CreateEntry($"ticket-{б.Штрихкод}.pdf").Open();
                                запись.Write(Документы.Pdf([СтрокиБилета(б, null)]));
                            }

                        return Файл(поток.ToArray(), "application/zip", имя + ".zip");
                    }
                case TicketPrintType.PlainTextFile:
                    return Файл(Текст(string.Join("\r\n\r\n", билеты.Select(б => string.Join("\r\n", СтрокиБилета(б, null).Where(x => x != ""))))), "text/plain", имя + ".txt");
                case TicketPrintType.PlainTextFileOneLine:
                    return Файл(Текст(string.Join("|", билеты.Select(Строка))), "text/plain", имя + ".txt");
                case TicketPrintType.PdfDocument:
                case TicketPrintType.EntryTicket:
                    return PdfБилетов(билеты, имя + ".pdf");
                default:
                    return Файл(Текст(string.Join("\r\n", билеты.Select(Строка))), "text/plain", имя + ".txt");
            }
        }

        bool Видит(Пользователь п, Билет б) => Группа(п) is not (UserGroups.Продавцы or UserGroups.ТолькоЗаказы) || б.Точка == п.Точка;

        Билет МойБилет(long id, Пользователь п)
        {
            var б = НайтиБилет(id);
            return Видит(п, б) ? б : throw new Ошибка(3, "Билет оформлен другой точкой продаж");
        }

        OrderContentV2 СтрокаИстории(Билет б)
        {
            var заказ = с.Заказы.First(з => з.Номер == б.Заказ);
            var сертификат = заказ.Сертификат == null ? null : с.Сертификаты.FirstOrDefault(x => x.Id == заказ.Сертификат);
            return new OrderContentV2
            {
                ticketName = б.Название + (string.IsNullOrEmpty(б.Комментарий) ? "" : Environment.NewLine + "🖹 " + б.Комментарий), placeID = б.Id, типОплатыЗаказа = б.Безнал ? ТипОплатыЗаказа.Безнал : ТипОплатыЗаказа.Налич, printed = б.Распечатан,
                orderCode = б.Заказ, ticketCode = б.Штрихкод, autoSaleUpcoming = !б.Оплачен && с.Мероприятие(б.Мероприятие).Автопродажа, bookDate = б.Создан,
                printDate = б.КогдаРаспечатан,
                certificateInfo = сертификат == null ? null : new AppliedCertificateInfo { code = сертификат.Код, amount = заказ.СуммаСертификата }
            };
        }

        byte[] История(string ключ, bool оплачены, long? мероприятие) => Документы.Упаковать(Выполнить<OrderResultV2>(ключ, Продающие, п => new OrderResultV2
        {
            orderList = с.Билеты.Where(б => б.Активен && б.Оплачен == оплачены && (мероприятие == null || б.Мероприятие == мероприятие) && Видит(п, б))
                .OrderByDescending(б => б.Создан).Select(СтрокаИстории).ToArray()
        }));

        public Task<GetTicketsHistoryCompressedExV2Response> GetTicketsHistoryCompressedExV2Async(GetTicketsHistoryCompressedExV2Request r) =>
            Готово(new GetTicketsHistoryCompressedExV2Response { GetTicketsHistoryCompressedExV2Result = История(r.key, r.paid, r.actionId) });

        public Task<GetAllTicketsHistoryCompressedExV2Response> GetAllTicketsHistoryCompressedExV2Async(GetAllTicketsHistoryCompressedExV2Request r) =>
            Готово(new GetAllTicketsHistoryCompressedExV2Response { GetAllTicketsHistoryCompressedExV2Result = История(r.key, r.paid, null) });

        void ДанныеПокупателя(Билет б, SupplType тип, params string[] поля)
        {
            if (string.IsNullOrWhiteSpace(поля[0]))
                throw new Ошибка(4, "Не заполнены данные посетителя");
            б.ТипДанных = (int)тип;
            б.ДанныеПокупателя = поля;
        }

        public Task<payTicketResponse> payTicketAsync(payTicketRequest r) => Готово(new payTicketResponse
        {
            payTicketResult = Выполнить<BaseResult>(r.key, Продающие, п =>
            {
                if (Группа(п) == UserGroups.ТолькоЗаказы)
                    throw new Ошибка(3, "Вам разрешено только бронирование");
                var б = МойБилет(r.placeId, п);
                if (б.Оплачен)
                    throw new Ошибка(4, "Билет уже оплачен");
                if (r.type != null)
                    ДанныеПокупателя(б, r.type.Value, r.field1, r.field2, r.field3, r.field4, r.field5);
                if (с.Мероприятие(б.Мероприятие).Именные && б.ДанныеПокупателя == null)
                    throw new Ошибка(4, "Билет именной: сначала введите данные посетителя");
                б.Оплачен = true;
                б.КогдаОплачен = DateTime.Now;
                return null;
            })
        });

        public Task<updateTicketSupplDataResponse> updateTicketSupplDataAsync(updateTicketSupplDataRequest r) => Готово(new updateTicketSupplDataResponse
        {
            updateTicketSupplDataResult = Выполнить<BaseResult>(r.key, Продающие, п =>
            {
                ДанныеПокупателя(МойБилет(r.placeId, п), r.type, r.field1, r.field2, r.field3, r.field4, r.field5);
                return null;
            })
        });

        public Task<BaseResult> setTicketCommentAsync(string key, long placeId, string comment) =>
            Сделать(key, Продающие, п => МойБилет(placeId, п).Комментарий = comment?.Trim());

        public Task<UriResult> generateTicketPDFAsync(string key, long placeId) => Готово(Выполнить<UriResult>(key, Продающие, п =>
        {
            var б = МойБилет(placeId, п);
            if (б.Распечатан)
                throw new Ошибка(4, "Билет уже был распечатан!");
            ПроверитьПечать(п, б);
            return new UriResult { uri = PdfБилетов([б], $"ticket-{б.Штрихкод}.pdf") };
        }));

        void ПроверитьПечать(Пользователь п, Билет б)
        {
            if (с.Мероприятие(б.Мероприятие).ПечатьОграничена && Группа(п) is not (UserGroups.СуперПродавцы or UserGroups.Администраторы))
                throw new Ошибка(3, "Печать билетов на это мероприятие разрешена только суперпользователям");
        }

        public Task<UriResult> reprintTicketPDFAsync(string key, long placeId, string reprintReason) => Готово(Выполнить<UriResult>(key, Продающие, п =>
        {
            var б = МойБилет(placeId, п);
            if ((reprintReason ?? "").Count(char.IsLetter) < 10)
                throw new Ошибка(4, "Причина повторной печати должна содержать не меньше 10 букв");
            ПроверитьПечать(п, б);
            б.Перепечаток++;
            б.ПричинаПерепечатки = reprintReason.Trim();
            б.Распечатан = true;
            б.КогдаРаспечатан = DateTime.Now;
            return new UriResult { uri = PdfБилетов([б], $"ticket-{б.Штрихкод}-{б.Перепечаток}.pdf", б.ПричинаПерепечатки) };
        }));

        public Task<BaseResult> ОтметитьПечатьБилетаAsync(string key, long placeId) => Сделать(key, Продающие, п =>
        {
            var б = МойБилет(placeId, п);
            б.Распечатан = true;
            б.КогдаРаспечатан ??= DateTime.Now;
        });

        public Task<TicketInfoResult> getTicketAsync(string key, long ticketNumber) => Готово(Выполнить<TicketInfoResult>(key, Все, п =>
        {
            var б = с.Билеты.FirstOrDefault(x => x.Штрихкод == ticketNumber.ToString()) ?? с.Билет(ticketNumber)
                ?? throw new Ошибка(4, $"Билет {ticketNumber} не найден");
            var м = с.Мероприятие(б.Мероприятие);
            var место = м.Места.FirstOrDefault(x => x.Id == б.Место);
            var секция = место == null ? null : м.Секции.FirstOrDefault(x => x.Id == место.Секция);
            return new TicketInfoResult
            {
                actionName = м.Название, section = секция?.Название ?? м.БезМест.FirstOrDefault(x => x.Id == б.Блок)?.Название ?? "",
                row = секция?.Ряды.FirstOrDefault(x => x.Id == место.Ряд)?.Название ?? "", position = место?.Номер ?? "",
                posName = с.Точка(б.Точка)?.Название, deleted = б.Удалён, paid = б.Оплачен, AccountingType = б.Учёт
            };
        }));

        void Отменить(Билет б)
        {
            б.Удалён = true;
            б.КогдаУдалён = DateTime.Now;
        }

        public Task<BaseResult> cancelOrderAsync(string key, OrderItem[] items) => Сделать(key, Продающие, п =>
        {
            var отмена = new List<Билет>();
            foreach (var i in items ?? [])
            {
                var б = с.АктивныеБилеты(i.actionID).FirstOrDefault(x => i.rowID != 0
                        ? x.Место == i.position
                        : x.Блок == i.sectionID && !x.Оплачен && !отмена.Contains(x) && Видит(п, x))
                    ?? throw new Ошибка(4, "Бронь на это место не найдена");
                if (б.Оплачен)
                    throw new Ошибка(4, $"Билет оплачен, бронь отменить нельзя: {б.Название}");
                if (!Видит(п, б))
                    throw new Ошибка(3, "Бронь оформлена другой точкой продаж");
                отмена.Add(б);
            }

            отмена.ForEach(Отменить);
        });

        public Task<BaseResult> cancelOrderByOrderNumbersAsync(string key, string[] orderNumbers) => Сделать(key, Продающие, п =>
        {
            var отмена = new List<Билет>();
            foreach (var номер in orderNumbers ?? [])
            {
                var билеты = с.Билеты.Where(б => б.Активен && (б.Штрихкод == номер || б.Заказ == номер)).ToList();
                if (билеты.Count == 0)
                    throw new Ошибка(4, $"Бронь {номер} не найдена");
                if (билеты.Any(б => б.Оплачен))
                    throw new Ошибка(4, $"Билет по номеру {номер} оплачен, сначала отмените оплату");
                if (!билеты.All(б => Видит(п, б)))
                    throw new Ошибка(3, "Бронь оформлена другой точкой продаж");
                отмена.AddRange(билеты);
            }

            отмена.ForEach(Отменить);
        });

        public Task<BaseResult> unpayTicketAsync(string key, long placeId) => Сделать(key, Продающие, п =>
        {
            var б = МойБилет(placeId, п);
            if (!б.Оплачен)
                throw new Ошибка(4, "Билет не оплачен");
            б.Оплачен = false;
            б.КогдаОплачен = null;
        });

        public Task<BaseResult> sendTicketAsync(string key, long placeId, string email) => Сделать(key, Продающие, п =>
        {
            var б = МойБилет(placeId, п);
            if (string.IsNullOrWhiteSpace(email) || !email.Contains('@'))
                throw new Ошибка(4, "Неверный адрес электронной почты");
            б.Email = email.Trim();
        });

        public Task<POSSalesResult> GetPOSSalesByDateExtendedAsync(string key, DateTime dateFrom, DateTime dateTo) =>
            Готово(Выполнить<POSSalesResult>(key, Все, п => new POSSalesResult
            {
                Sales = Проданные(dateFrom, dateTo).Where(б => Видит(п, б) && (Директора.Contains(Группа(п)) || б.Точка == п.Точка))
                    .GroupBy(б => б.Мероприятие)
                    .Select(g => new ActionSales { ActionName = с.Мероприятие(g.Key).Название, Count = g.Count(), Sales = g.Sum(б => б.Цена) }).ToArray()
            }));

        IEnumerable<Билет> Проданные(DateTime от, DateTime по) =>
            с.Билеты.Where(б => б.Активен && б.Оплачен && б.КогдаОплачен >= от && б.КогдаОплачен < Конец(по));

        public Task<ReportResult> getUnsoldPlacesAsync(string key, int actionId) => Готово(Выполнить<ReportResult>(key, Все, п =>
        {
            var м = Найти(actionId);
            var занятые = с.АктивныеБилеты(м.Id).Select(б => б.Место).ToHashSet();
            var отчёт = new StringBuilder($"Непроданные места: {м.Название}, {м.Дата:dd.MM.yyyy HH:mm}, {м.Зал}\r\n");
            var всего = 0;
            foreach (var секция in м.Секции)
            foreach (var ряд in секция.Ряды)
            {
                var свободные = м.Места.Where(x => x.Ряд == ряд.Id && !занятые.Contains(x.Id)).ToList();
                if (свободные.Count == 0)
                    continue;
                всего += свободные.Count;
                отчёт.Append($"{секция.Название}, {ряд.Название}: {свободные.Count} мест — ")
                    .AppendLine(string.Join(", ", свободные.Select(x => $"{x.Номер} ({x.Цена:0.##})")));
            }

            foreach (var б in м.БезМест)
            {
                var свободно = б.Мест - с.АктивныеБилеты(м.Id).Count(x => x.Блок == б.Id);
                всего += свободно;
                отчёт.AppendLine($"{б.Название} (без мест): {свободно} из {б.Мест} по {б.Цена:0.##}");
            }

            отчёт.Append($"Всего свободно: {всего}");
            return new ReportResult { reportText = отчёт.ToString() };
        }));
    }
}
