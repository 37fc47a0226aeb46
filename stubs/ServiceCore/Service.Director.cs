// Part of the ServiceCore replacement server (stands in for the unavailable ticket web service): the director's operations (reports, permissions, limits, orders, exports, validation).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using ServiceReference1;

namespace ServiceCore
{
    public partial class Служба
    {
        IEnumerable<Билет> Забронированные(DateTime от, DateTime по) =>
            с.Билеты.Where(б => б.Активен && !б.Оплачен && б.Создан >= от && б.Создан < Конец(по));

        public Task<TotalReportResult> reportTotalAsync(string key, DateTime dateFrom, DateTime dateTo) => Готово(Выполнить<TotalReportResult>(key, Отчётные, п =>
        {
            dateFrom -= TimeSpan.FromHours(2);
            dateTo -= TimeSpan.FromHours(2);
            var проданные = Проданные(dateFrom, dateTo).ToList();
            var брони = Забронированные(dateFrom, dateTo).ToList();
            var заказы = с.Заказы.Where(з => з.Сертификат != null && з.Создан >= dateFrom && з.Создан < Конец(dateTo)).ToList();
            var сертификаты = с.Сертификаты.Where(x => x.Оплачен && !x.Удалён && x.КогдаОплачен >= dateFrom && x.КогдаОплачен < Конец(dateTo)).ToList();
            return new TotalReportResult
            {
                salesByActions = проданные.Concat(брони).Select(б => б.Мероприятие).Distinct().Select(id => new SalesByAction
                {
                    actionName = с.Мероприятие(id).Название, sales = проданные.Where(б => б.Мероприятие == id).Sum(б => б.Цена),
                    ticketCount = проданные.Count(б => б.Мероприятие == id), ordersSum = брони.Where(б => б.Мероприятие == id).Sum(б => б.Цена),
                    ordersCount = брони.Count(б => б.Мероприятие == id)
                }).ToArray(),
                salesByPOS = с.Точки.Select(т => new SalesByPOS
                {
                    posName = т.Название, sales = проданные.Where(б => б.Точка == т.Id).Sum(б => б.Цена), ticketCount = проданные.Count(б => б.Точка == т.Id),
                    ordersSum = брони.Where(б => б.Точка == т.Id).Sum(б => б.Цена), ordersCount = брони.Count(б => б.Точка == т.Id),
                    usedCertificatesCount = заказы.Count(з => з.Точка == т.Id), usedCertificatesSum = заказы.Where(з => з.Точка == т.Id).Sum(з => з.СуммаСертификата),
                    soldCertificatesCount = сертификаты.Count(x => x.Точка == т.Id), soldCertificatesSum = сертификаты.Where(x => x.Точка == т.Id).Sum(x => x.Номинал)
                }).ToArray()
            };
        }));

        ReportResult Отчёт(string заголовок, DateTime? от, DateTime? по, Action<StringBuilder> тело)
        {
            var sb = new StringBuilder(заголовок);
            if (от != null)
                sb.Append($" за период {от:dd.MM.yyyy} — {Конец(по.Value).AddSeconds(-1):dd.MM.yyyy}");
            sb.AppendLine().AppendLine();
            тело(sb);
            return new ReportResult { reportText = sb.ToString() };
        }

        static string Сумма(IEnumerable<Билет> билеты) => $"{билеты.Count()} шт. на {билеты.Sum(б => б.Цена):0.##} руб.";

        public Task<ReportResult> managerRawReportAsync(string key, bool detailed, DateTime dateFrom, DateTime dateTo, bool archive) =>
            Готово(Выполнить<ReportResult>(key, Отчётные, п => Отчёт(archive ? "Отчёт об общих результатах (архив)" : "Отчёт об общих результатах", dateFrom, dateTo, sb =>
            {
                var проданные = Проданные(dateFrom, dateTo).ToList();
                var брони = Забронированные(dateFrom, dateTo).ToList();
                foreach (var м in с.Мероприятия.Where(м => !м.Шаблон && (м.Дата < DateTime.Now) == archive).OrderBy(м => м.Дата))
                {
                    var свои = проданные.Where(б => б.Мероприятие == м.Id).ToList();
                    var занято = с.АктивныеБилеты(м.Id).Count();
                    sb.AppendLine($"{м.Название}, {м.Дата:dd.MM.yyyy HH:mm}, {м.Зал}");
                    sb.AppendLine($"  Продано: {Сумма(свои.Where(б => !б.Приглашение))}");
                    sb.AppendLine($"  Пригласительные: {свои.Count(б => б.Приглашение)} шт.");
                    sb.AppendLine($"  Забронировано: {Сумма(брони.Where(б => б.Мероприятие == м.Id))}");
                    sb.AppendLine($"  Свободно мест: {м.Места.Count + м.БезМест.Sum(б => б.Мест) - занято}");
                    if (detailed)
                    {
                        foreach (var g in свои.GroupBy(б => б.Точка))
                            sb.AppendLine($"    {с.Точка(g.Key)?.Название}: {Сумма(g)}");
                        foreach (var g in свои.GroupBy(б => б.Цена).OrderBy(g => g.Key))
                            sb.AppendLine($"    по цене {g.Key:0.##}: {g.Count()} шт.");
                    }
                }

                sb.AppendLine().Append($"Итого продано: {Сумма(проданные.Where(б => (с.Мероприятие(б.Мероприятие).Дата < DateTime.Now) == archive))}");
            })));

        public Task<ReportResult> salesAnalysisReportAsync(string key, DateTime dateFrom, DateTime dateTo) =>
            Готово(Выполнить<ReportResult>(key, Отчётные, п => Отчёт("Анализ продаж", dateFrom, dateTo, sb =>
            {
                var проданные = Проданные(dateFrom, dateTo).ToList();
                foreach (var g in проданные.GroupBy(б => б.КогдаОплачен.Value.Date).OrderBy(g => g.Key))
                    sb.AppendLine($"{g.Key:dd.MM.yyyy}: {Сумма(g)}");
                sb.AppendLine().AppendLine("По точкам продаж:");
                foreach (var g in проданные.GroupBy(б => б.Точка))
                    sb.AppendLine($"  {с.Точка(g.Key)?.Название}: {Сумма(g)}");
                sb.AppendLine().Append($"Итого: {Сумма(проданные)}");
            })));

        public Task<ReportResult> salesActionAnalysisReportAsync(string key, DateTime dateFrom, DateTime dateTo) =>
            Готово(Выполнить<ReportResult>(key, Отчётные, п => Отчёт("Анализ продаж по мероприятиям", dateFrom, dateTo, sb =>
            {
                foreach (var g in Проданные(dateFrom, dateTo).GroupBy(б => б.Мероприятие))
                {
                    var м = с.Мероприятие(g.Key);
                    var ёмкость = м.Места.Count + м.БезМест.Sum(б => б.Мест);
                    sb.AppendLine($"{м.Название}, {м.Дата:dd.MM.yyyy HH:mm}: {Сумма(g)}, заполняемость {(ёмкость == 0 ? 0 : 100.0 * с.АктивныеБилеты(м.Id).Count(б => б.Оплачен) / ёмкость):0.#}%");
                    foreach (var цена in g.GroupBy(б => б.Цена).OrderBy(x => x.Key))
                        sb.AppendLine($"  по цене {цена.Key:0.##}: {цена.Count()} шт.");
                }
            })));

        public Task<ReportResult> managerPrintedUnpaidReportAsync(string key) => Готово(Выполнить<ReportResult>(key, Отчётные, п =>
            Отчёт("Напечатанные неоплаченные билеты", null, null, sb =>
            {
                var билеты = с.Билеты.Where(б => б.Активен && б.Распечатан && !б.Оплачен).ToList();
                foreach (var б in билеты)
                    sb.AppendLine($"{б.Штрихкод}  {б.Название}  {б.Цена:0.##} руб.  {с.Точка(б.Точка)?.Название}, {с.Пользователь(б.Пользователь)?.Имя}, напечатан {б.КогдаРаспечатан:dd.MM.yyyy HH:mm}");
                sb.Append($"Всего: {Сумма(билеты)}");
            })));

        public Task<ReportResult> managerBillReportAsync(string key) => Готово(Выполнить<ReportResult>(key, Отчётные, п =>
            Отчёт("Отчёт по счетам (безналичная оплата)", null, null, sb =>
            {
                foreach (var з in с.Заказы.Where(з => з.Безнал))
                {
                    var билеты = с.Билеты.Where(б => б.Заказ == з.Номер && б.Активен).ToList();
                    sb.AppendLine($"Счёт N {з.Номер} от {з.Создан:dd.MM.yyyy}: {з.Реквизиты}; {с.Мероприятие(з.Мероприятие).Название}; {Сумма(билеты)}; "
                                  + (билеты.Count == 0 ? "отменён" : билеты.All(б => б.Оплачен) ? "оплачен" : "не оплачен"));
                }
            })));

        public Task<ReportResult> getInvoiceAsync(string key, string orderId) => Готово(Выполнить<ReportResult>(key, Продающие, п =>
        {
            var з = с.Заказы.FirstOrDefault(x => x.Номер == orderId?.Trim()) ?? throw new Ошибка(4, $"Заказ {orderId} не найден");
            var билеты = с.Билеты.Where(б => б.Заказ == з.Номер && б.Активен).ToList();
            if (!билеты.All(б => Видит(п, б)))
                throw new Ошибка(3, "Заказ оформлен другой точкой продаж");
            var строки = new List<string> { $"СЧЁТ N {з.Номер} от {з.Создан:dd.MM.yyyy}", $"Плательщик: {з.Реквизиты ?? "-"}", "" };
            строки.AddRange(билеты.Select((б, i) => $"{i + 1}. {б.Название} — {б.Цена:0.##} руб."));
            строки.AddRange(["", $"Итого к оплате: {билеты.Sum(б => б.Цена) - з.СуммаСертификата:0.##} руб."]);
            return new ReportResult { reportText = Файл(Документы.Pdf([строки]), "application/pdf", $"invoice-{з.Номер}.pdf") };
        }));

        public Task<BookingLimitsResult> ПолучитьОграниченияБрониAsync(string key) => Готово(Выполнить<BookingLimitsResult>(key, Директора, п => new BookingLimitsResult
        {
            List = с.Точки.Select(т => new BookingLimitInfo { Name = т.Название, posID = т.Id, limit = (long)т.ЛимитБрони, limitSet = т.ЛимитВключён }).ToArray()
        }));

        ТочкаПродаж НайтиТочку(long id) => с.Точка(id) ?? throw new Ошибка(4, $"Точка продаж {id} не найдена");

        public Task<BaseResult> ОграничитьБронюAsync(string key, long posId, long limit, bool enable) => Сделать(key, Директора, п =>
        {
            var т = НайтиТочку(posId);
            if (enable && limit < 0)
                throw new Ошибка(4, "Ограничение брони не может быть отрицательным");
            т.ЛимитВключён = enable;
            if (enable)
                т.ЛимитБрони = limit;
        });

        static decimal[] ВсеЦены(Мероприятие м) => Цены(м.Места).Concat(м.БезМест.Select(б => б.Цена)).Distinct().OrderBy(x => x).ToArray();

        public Task<PermissionsResult> ПолучитьРазрешенияИЦеныAsync(string key, int actionId) => Готово(Выполнить<PermissionsResult>(key, Директора, п =>
        {
            var м = Найти(actionId);
            return new PermissionsResult
            {
                List = с.Точки.Select(т => new SalesPermissionInfo
                {
                    Name = т.Название, posID = т.Id, permitted = !м.ЗапрещеноТочкам.Contains(т.Id),
                    prices = ВсеЦены(м).Select(x => new PricePermission { price = x, permitted = !(м.ЗапрещённыеЦены.GetValueOrDefault(т.Id)?.Contains(x) ?? false) }).ToArray()
                }).ToArray()
            };
        }));

        public Task<BaseResult> РазрешитьПродажуAsync(string key, long posId, long actionId, bool allow) => Сделать(key, Директора, п =>
        {
            var м = Найти(actionId);
            НайтиТочку(posId);
            if (allow)
                м.ЗапрещеноТочкам.Remove(posId);
            else
                м.ЗапрещеноТочкам.Add(posId);
        });

        public Task<BaseResult> ЗапретитьЦеныAsync(string key, long posId, long actionId, decimal[] prices) => Сделать(key, Директора, п =>
        {
            var м = Найти(actionId);
            НайтиТочку(posId);
            м.ЗапрещённыеЦены[posId] = (prices ?? []).Distinct().ToList();
        });

        public Task<BaseResult> CancelOrdersAsync(string key, string orders) => Сделать(key, Директора, п =>
        {
            var номера = (orders ?? "").Split([',', ';', ' ', '\r', '\n', '\t'], StringSplitOptions.RemoveEmptyEntries);
            if (номера.Length == 0)
                throw new Ошибка(4, "Не указаны номера заказов или билетов");
            var неНайдены = номера.Where(н => !с.Билеты.Any(б => б.Активен && (б.Заказ == н || б.Штрихкод == н))).ToList();
            if (неНайдены.Count > 0)
                throw new Ошибка(4, $"Не найдены: {string.Join(", ", неНайдены)}");
            с.Билеты.Where(б => б.Активен && (номера.Contains(б.Заказ) || номера.Contains(б.Штрихкод))).ToList().ForEach(Отменить);
        });

        public Task<OrderResult> copyOrdersAsync(string key, int idFrom, int idTo, string orderNumber) => Готово(Выполнить<OrderResult>(key, Директора, п =>
        {
            var из = Найти(idFrom);
            var в = Найти(idTo);
            var билеты = с.Билеты.Where(б => б.Активен && б.Заказ == orderNumber?.Trim() && б.Мероприятие == из.Id).ToList();
            if (билеты.Count == 0)
                throw new Ошибка(4, $"Заказ {orderNumber} на мероприятие «{из.Название}» не найден");
            var занятые = с.АктивныеБилеты(в.Id).Select(б => б.Место).ToHashSet();
            var строки = билеты.Select(б =>
            {
                var место = из.Места.FirstOrDefault(x => x.Id == б.Место);
                if (место == null)
                {
                    var блок = из.БезМест.First(x => x.Id == б.Блок);
                    return ((Место)null, в.БезМест.FirstOrDefault(x => x.Название == блок.Название) ?? throw new Ошибка(4, $"На мероприятии нет секции «{блок.Название}»"));
                }

                var секция = из.Секции.First(x => x.Id == место.Секция);
                var ряд = секция.Ряды.First(x => x.Id == место.Ряд);
                var новое = в.Секции.Where(x => x.Название == секция.Название).SelectMany(x => x.Ряды).Where(x => x.Название == ряд.Название)
                    .SelectMany(x => в.Места.Where(m => m.Ряд == x.Id && m.Номер == место.Номер)).FirstOrDefault();
                if (новое == null || !занятые.Add(новое.Id))
                    throw new Ошибка(4, $"Место недоступно на мероприятии «{в.Название}»: {секция.Название}, {ряд.Название}, {место.Номер}");
                return (новое, (БлокБезМест)null);
            }).ToList();
            var первый = билеты[0];
            var заказ = с.Разместить(п, в, строки, первый.Оплачен, первый.Приглашение, первый.Безнал, первый.Учёт, null, null, DateTime.Now);
            var новые = с.Билеты.Where(б => б.Заказ == заказ.Номер).ToList();
            var url = PdfБилетов(новые, $"order-{заказ.Номер}.pdf");
            return new OrderResult { orderList = новые.Select(б => new OrderContent { ticketName = б.Название, url = url, placeID = б.Id, ticketCode = б.Штрихкод }).ToArray() };
        }));

        public Task<OrderResult> reprintOrderAsync(string key, string orderNumber, TicketPrintType ticketPrintType) => Готово(Выполнить<OrderResult>(key, Продающие, п =>
        {
            var билеты = с.Билеты.Where(б => б.Активен && б.Заказ == orderNumber?.Trim() && Видит(п, б)).ToList();
            if (билеты.Count == 0)
                throw new Ошибка(4, $"Заказ {orderNumber} не найден");
            билеты.ForEach(б => ПроверитьПечать(п, б));
            var url = ticketPrintType is TicketPrintType.PdfDocument or TicketPrintType.EntryTicket
                ? PdfБилетов(билеты, $"order-{orderNumber.Trim()}.pdf")
                : ФайлБилетов(билеты, ticketPrintType);
            return new OrderResult { orderList = билеты.Select(б => new OrderContent { ticketName = б.Название, url = url, placeID = б.Id, ticketCode = б.Штрихкод }).ToArray() };
        }));

        public Task<DescriptionResult> ОтметитьВалидациюAsync(string key, ЗаписьОВалидации[] data) => Готово(Выполнить<DescriptionResult>(key, Директора, п =>
        {
            int отмечено = 0, повторно = 0;
            var неНайдены = new List<string>();
            foreach (var запись in data ?? [])
            {
                var код = запись.ticketCode?.Trim();
                var б = с.Билеты.FirstOrDefault(x => x.Активен && x.Штрихкод == код);
                var внешнее = б == null ? с.Мероприятия.FirstOrDefault(м => м.ВнешниеШтрихкоды.ContainsKey(код ?? "")) : null;
                if (б == null && внешнее == null)
                    неНайдены.Add(код);
                else if (б?.Валидирован ?? !внешнее.Валидированные.Add(код))
                    повторно++;
                else
                {
                    отмечено++;
                    if (б != null)
                    {
                        б.Валидирован = true;
                        б.КогдаВалидирован = DateTime.TryParse(запись.validationTime, out var когда) ? когда : DateTime.Now;
                    }
                }
            }

            return new DescriptionResult
            {
                description = $"Отмечено проходов: {отмечено}, повторных: {повторно}, не найдено: {неНайдены.Count}"
                              + (неНайдены.Count == 0 ? "" : $" ({string.Join(", ", неНайдены.Take(20))})")
            };
        }));

        public Task<DescriptionResult> updateActionBarcodesAsync(string key, long actionId, string posName, BarCodeStruct[] barCodes) =>
            Готово(Выполнить<DescriptionResult>(key, Директора, п =>
            {
                var м = Найти(actionId);
                if (string.IsNullOrWhiteSpace(posName))
                    throw new Ошибка(4, "Не указана точка продаж");
                int добавлено = 0, пропущено = 0;
                foreach (var код in (barCodes ?? []).Select(x => x.barCode?.Trim()).Where(x => !string.IsNullOrEmpty(x)))
                    if (с.Билеты.Any(б => б.Штрихкод == код) || !м.ВнешниеШтрихкоды.TryAdd(код, posName.Trim()))
                        пропущено++;
                    else
                        добавлено++;
                return new DescriptionResult { description = $"Загружено штрихкодов: {добавлено}, пропущено (уже есть): {пропущено}" };
            }));

        string Строка(params object[] поля) => string.Join(";", поля.Select(x => $"{x}".Replace(";", ",")));

        byte[] Csv(IEnumerable<string> строки) => Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes(string.Join("\r\n", строки))).ToArray();

        (Секция Секция, Ряд Ряд, Место Место, БлокБезМест Блок) Расположение(Билет б)
        {
            var м = с.Мероприятие(б.Мероприятие);
            var место = м.Места.FirstOrDefault(x => x.Id == б.Место);
            var секция = место == null ? null : м.Секции.First(x => x.Id == место.Секция);
            return (секция, секция?.Ряды.First(x => x.Id == место.Ряд), место, м.БезМест.FirstOrDefault(x => x.Id == б.Блок));
        }

        public Task<UriResult> generateActionCsvAsync(string key, long actionId) => Готово(Выполнить<UriResult>(key, Отчётные, п =>
        {
            var м = Найти(actionId);
            var строки = new List<string> { "ШтрихКод;Мероприятие;Дата;Секция;Ряд;Место;Цена;Статус;Точка продаж;Заказ;Оформлен" };
            строки.AddRange(с.АктивныеБилеты(м.Id).Select(б =>
            {
                var x = Расположение(б);
                return Строка(б.Штрихкод, м.Название, м.Дата.ToString("dd.MM.yyyy HH:mm"), x.Секция?.Название ?? x.Блок?.Название, x.Ряд?.Название,
                    x.Место?.Номер, б.Цена.ToString("0.##"), б.Оплачен ? "оплачен" : "забронирован", с.Точка(б.Точка)?.Название, б.Заказ,
                    б.Создан.ToString("dd.MM.yyyy HH:mm"));
            }));
            return new UriResult { uri = Файл(Csv(строки), "text/csv", $"sales-{м.Id}.csv") };
        }));

        public Task<UriResult> generateActionKremlinCsvAsync(string key, long actionId) => Готово(Выполнить<UriResult>(key, Отчётные, п =>
        {
            var м = Найти(actionId);
            var строки = new List<string> { "Сектор;Ряд;Место;Цена;Штрихкод" };
            строки.AddRange(с.АктивныеБилеты(м.Id).Where(б => б.Оплачен).Select(б =>
            {
                var x = Расположение(б);
                return Строка(x.Секция?.Название ?? x.Блок?.Название, x.Ряд?.Название.Split(' ').Last() ?? "", x.Место?.Номер ?? "", б.Цена.ToString("0"), б.Штрихкод);
            }));
            return new UriResult { uri = Файл(Csv(строки), "text/csv", $"sales-hall-{м.Id}.csv") };
        }));

        public Task<UriResult> generateActionXmlAsync(string key, long actionId) => Готово(Выполнить<UriResult>(key, Отчётные, п =>
        {
            var м = Найти(actionId);
            var xml = new XElement("Мероприятие", new XAttribute("id", м.Id), new XAttribute("Название", м.Название), new XAttribute("Дата", м.Дата.ToString("s")),
                new XAttribute("Зал", м.Зал), с.АктивныеБилеты(м.Id).Select(б =>
                {
                    var x = Расположение(б);
                    return new XElement("Билет", new XAttribute("ШтрихКод", б.Штрихкод), new XAttribute("Секция", x.Секция?.Название ?? x.Блок?.Название ?? ""),
                        new XAttribute("Ряд", x.Ряд?.Название ?? ""), new XAttribute("Место", x.Место?.Номер ?? ""), new XAttribute("Цена", б.Цена),
                        new XAttribute("Оплачен", б.Оплачен), new XAttribute("ТочкаПродаж", с.Точка(б.Точка)?.Название ?? ""), new XAttribute("Заказ", б.Заказ));
                }));
            return new UriResult { uri = Файл(Encoding.UTF8.GetBytes(new XDocument(xml).ToString()), "application/xml", $"sales-{м.Id}.xml") };
        }));
    }
}
