/*
 * Converts between web-service data and the client model. It maps user groups to roles, builds
 * order lines from a Заказ, unpacks compressed payloads, configures a JSON serializer and turns
 * service error codes into exceptions. Hall layouts are parsed either from service arrays (the Ex
 * methods) or from XML. Sections must be parsed first, because both position parsers look up each
 * place's section and row in that list, and ParsePositions also reads the current role from
 * Data.Instance.
 */
namespace Syvador.Silverlight.Core.Services.Ticket
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Xml.Linq;
    using Model;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using SharpCompress.Archives;
    using ServiceReference1;
    using OrderItem = ServiceReference1.OrderItem;

    internal class TicketServiceUtils
    {
        /// <summary>
        /// Numeric codes the web service returns in ErrorCode; ПроверитьНаОшибки compares against
        /// their int values.
        /// </summary>
        private enum ErrorCodes
        {
            /// <summary>
            /// Внутренняя ошибка
            /// </summary>
            Internal = -1,

            /// <summary>
            /// Успешная операция
            /// </summary>
            Ok = 0,

            /// <summary>
            /// Пользователь не найден
            /// </summary>
            AuthUserNotFound = 1,

            /// <summary>
            /// Неправильный пароль
            /// </summary>
            AuthInvalidPassword = 2,

            /// <summary>
            /// Отказано в доступе
            /// </summary>
            AuthAccessDenied = 3
        }

        /// <summary>
        /// Maps each listed UserGroups value to one role; Неопределена becomes НедопустимаяРоль
        /// rather than failing, and any group not listed throws NotImplementedException.
        /// </summary>
        public static РольПользователя ПолучитьРольПользователя(UserGroups userGroups)
        {
            switch (userGroups)
            {
                case UserGroups.Администраторы:
                    return РольПользователя.Администратор;
                case UserGroups.Продавцы:
                    return РольПользователя.Продавец;
                case UserGroups.СуперПродавцы:
                    return РольПользователя.СуперПродавец;
                case UserGroups.ДиректораКлубов:
                    return РольПользователя.Директор;
                case UserGroups.Отчёты:
                    return РольПользователя.Отчёты;
                case UserGroups.Неопределена:
                    return РольПользователя.НедопустимаяРоль;
                case UserGroups.Менеджеры:
                    return РольПользователя.Менеджер;
                case UserGroups.ТолькоЗаказы:
                    return РольПользователя.ТолькоЗаказы;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Builds one OrderItem per entry of заказ.OrderItems, each tagged with мероприятие.Id. The
        /// list is filled eagerly, so a bad entry throws here rather than when the result is
        /// enumerated.
        /// </summary>
        public static IEnumerable<OrderItem> CreateOrderItems(Заказ заказ, МероприятиеКратко мероприятие)
        {
            var items = new List<OrderItem>();
            foreach (var item in заказ.OrderItems)
            {
                OrderItem newItem = null;

                // A seated entry carries its place position and its row and section ids; the (int)
                // cast drops any fraction of Стоимость, e.g. 1500.75 becomes 1500.
                if (item is ЗаказСМестом местом)
                {
                    newItem = new OrderItem
                    {
                        position = местом.Место.Position,
                        actionID = мероприятие.Id,
                        rowID = местом.Место.Ряд.Id,
                        sectionID = местом.Место.Секция.Id,
                        price = (int)местом.Стоимость
                    };
                }

                // An unseated entry names only its section, with position and row sent as 0.
                if (item is ЗаказБезМеста безМеста)
                {
                    newItem = new OrderItem
                    {
                        position = 0,
                        actionID = мероприятие.Id,
                        rowID = 0,
                        sectionID = безМеста.Секция.Id,
                        price = (int)безМеста.Стоимость
                    };
                }

                // An entry of any other type leaves newItem null and aborts the whole build.
                if (newItem == null)
                {
                    throw new InvalidOperationException();
                }

                items.Add(newItem);
            }

            return items;
        }

        /// <summary>
        /// Skips the first four bytes of gzBuffer, opens the rest as an archive through
        /// SharpCompress, writes every entry's content one after another into a single stream and
        /// decodes it all as UTF-8. A buffer shorter than four bytes makes the Write call throw.
        /// </summary>
        public static string Decompress(byte[] gzBuffer)
        {
            MemoryStream memoryStream = new MemoryStream();

            using (MemoryStream memory = new MemoryStream())
            {
                memory.Write(gzBuffer, 4, gzBuffer.Length - 4);
                memory.Position = 0;

                foreach (var entry in ArchiveFactory.OpenArchive(memory).Entries)
                {
                    entry.WriteTo(memoryStream);
                }

                // GetBuffer returns the whole backing array, which can be longer than the written
                // data, so decoding is limited to memoryStream.Length.
                var output = memoryStream.GetBuffer();
                return Encoding.UTF8.GetString(output, 0, (int)memoryStream.Length);
            }
        }

        /// <summary>
        /// Nulls are not written, deserialised collections replace existing ones instead of being
        /// appended to, and unknown JSON members are ignored.
        /// </summary>
        public static JsonSerializer CreateJSONSerializer()
        {
            return new JsonSerializer
            {
                NullValueHandling = NullValueHandling.Ignore,
                ObjectCreationHandling = ObjectCreationHandling.Replace,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore // иначе будет циклическая ссылка между Мероприятием и CategoryPrices
            };
        }

        /// <summary>
        /// Returns normally only for ErrorCode 0. Code -1 throws with the service message as is;
        /// codes 1, 2 and 3 prefix a text naming the cause; any other value, e.g. 5, throws with a
        /// generic prefix.
        /// </summary>
        public static void ПроверитьНаОшибки(BaseResult result)
        {
            if (result.ErrorCode == (int)ErrorCodes.Internal)
                throw new InvalidOperationException(result.ErrorMessage);

            if (result.ErrorCode == (int)ErrorCodes.AuthAccessDenied)
                throw new InvalidOperationException($"Веб-сервис вернул сообщение об ошибке доступа: {result.ErrorMessage}");

            if (result.ErrorCode == (int)ErrorCodes.AuthInvalidPassword)
                throw new InvalidOperationException($"Веб-сервис вернул сообщение о неправильном пароле: {result.ErrorMessage}");

            if (result.ErrorCode == (int)ErrorCodes.AuthUserNotFound)
                throw new InvalidOperationException($"Веб-сервис вернул сообщение - пользователь не найден: {result.ErrorMessage}");

            if (result.ErrorCode != (int)ErrorCodes.Ok)
                throw new InvalidOperationException($"Веб-сервис вернул сообщение об ошибке: {result.ErrorMessage}");
        }

        /// <summary>
        /// Builds sections from a flat array in which top-level entries have a null parentId and
        /// rows are the entries whose parentId is that section's id; deeper levels are not read.
        /// Each section rescans the whole array for its rows.
        /// </summary>
        internal static List<Секция> ParseSectionsEx(StructElement[] sections)
        {
            var результат = new List<Секция>();

            foreach (var section in sections)
            {
                if (section.parentId == null)
                {
                    var rows = sections.Where(section_row => section_row.parentId == section.id);

                    var rowList = new List<Ряд>();

                    if (rows.Any())
                    {
                        foreach (var row in rows.ToList())
                        {
                            rowList.Add(new Ряд
                            {
                                Id = (int)row.id,
                                Номер = row.name,
                                КоличествоМест = row.value
                            });
                        }
                    }

                    // The center is the midpoint of the bounding box, e.g. minX 10 and maxX 30
                    // give CenterX 20.
                    результат.Add(new Секция
                    {
                        Id = (int)section.id,
                        Название = section.name,
                        СписокЦен = section.priceValues,
                        CenterX = (section.minX + section.maxX) / 2,
                        CenterY = (section.minY + section.maxY) / 2,
                        Ряды = rowList
                    });
                }
            }

            // Sorts by the text before the first space, then by all digits in the name, so "Sector
            // 2" precedes "Sector 10". If sorting throws, the unsorted order is returned.
            try
            {
                результат = результат
                    .Select(l => l)
                    .OrderBy(x => ParseSectionName(x.Название))
                    .ThenBy(x => ParseNumber(x.Название))
                    .ToList();
            }
            catch
            {
            }

            return результат;
        }

        /// <summary>
        /// Returns the text before the first space; with no space, IndexOf gives -1, Substring
        /// throws, and the whole name is returned, e.g. "VIP" stays "VIP".
        /// </summary>
        private static string ParseSectionName(string name)
        {
            try
            {
                return name.Substring(0, name.IndexOf(' ', StringComparison.Ordinal));
            }
            catch
            {
                return name;
            }
        }


        /// <summary>
        /// Keeps only the digits and parses them, so "Row 1-B2" gives 12; no digits, or more than
        /// an int can hold, yields 0.
        /// </summary>
        private static int ParseNumber(string name)
        {
            try
            {
                return int.Parse(Regex.Replace(name, "[\\D]", ""));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Each top-level structItem is a section and its nested structItem elements are its rows;
        /// sections without rows are left out. currentElement tracks the element being read, so an
        /// error message includes its XML.
        /// </summary>
        internal static IEnumerable<Секция> ParseSections(XElement xml)
        {
            XElement currentElement = null;
            try
            {
                var список = new List<Секция>();

                foreach (var section in xml.Elements("structItem"))
                {
                    currentElement = section;

                    // The explicit (int) casts throw when an attribute is missing or not a number;
                    // a missing name becomes null.
                    var sid = (int)section.Attribute("id");
                    var sname = (string)section.Attribute("name");

                    var rows = new List<Ряд>();
                    foreach (var row in section.Elements("structItem"))
                    {
                        try
                        {
                            currentElement = row;

                            rows.Add(new Ряд
                            {
                                Id = (int)row.Attribute("id"),
                                Номер = (string)row.Attribute("name")
                            });
                        }
                        catch (Exception e)
                        {
                            // A row failure is wrapped here and then wrapped again by the outer
                            // catch, so its cause sits two levels deep.
                            throw new InvalidOperationException(
                                $"Ошибка при разборе XML-описания ряда зала.{Environment.NewLine}{Environment.NewLine}{currentElement}",
                                e);
                        }
                    }

                    if (rows.Count > 0)
                    {
                        список.Add(new Секция
                        {
                            Id = sid,
                            Название = sname,
                            Ряды = rows
                        });
                    }
                }

                return [.. список];
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(
                    $"Ошибка при разборе XML-описания секций зала.{Environment.NewLine}{Environment.NewLine}{currentElement}",
                    e);
            }
        }

        /// <summary>
        /// Builds places from service Place records, linking each to its parsed section and row by
        /// id, so секции must already be loaded. Any failure for a place, including an unknown
        /// section id, is rethrown naming that place's id and name.
        /// </summary>
        public static List<Место> ParsePositionsEx(Place[] places, IEnumerable<Секция> секции)
        {
            var результат = new List<Место>();
            foreach (var place in places)
            {
                try
                {
                    var секция = секции.SingleOrDefault(section => section.Id == place.sectionId);
                    // An unknown row id leaves Ряд null without failing; duplicate section or row
                    // ids make SingleOrDefault throw.
                    var ряд = секция.Ряды.SingleOrDefault(р => р.Id == place.rowId);

                    // Номер is the second space-separated word of the name, e.g. "Place 14" gives
                    // "14", and a name without a space throws. Center is the raw point shifted by
                    // СдвигСимвола, e.g. (100, 40) becomes (106, 46).
                    результат.Add(new Место
                    {
                        Id = place.id,
                        Номер = place.name.Split(' ')[1],
                        Position = place.position,
                        Цена = place.price,
                        Состояние = (СостояниеМеста)place.state,
                        State = (СостояниеМеста)place.state,
                        Center = new Point(place.x + СдвигСимвола.Width, place.y + СдвигСимвола.Height),
                        Ряд = ряд,
                        Секция = секция,
                        ЗабронированоКем = place.description,
                        SubplaceCount = place.subplaceCount
                    });
                }
                catch (Exception exc)
                {
                    throw new InvalidOperationException(
                        $"Ошибка при разборе описания места в зале.{Environment.NewLine}{Environment.NewLine}{place.id} {place.name}",
                        exc);
                }
            }

            return результат;
        }

        /// <summary>
        /// XML counterpart of ParsePositionsEx. An unknown section or row leaves the reference
        /// null, and positions lacking pointX or pointY are skipped; their other attributes are
        /// read first, so a missing one still throws.
        /// </summary>
        internal static IEnumerable<Место> ParsePositions(XElement xml, IEnumerable<Секция> секции)
        {
            XElement currentElement = null;
            // Declared outside the try, so the error message can include the last price text read.
            var price = "";

            try
            {
                var список = new List<Место>();

                foreach (var position in xml.Elements("Position"))
                {
                    currentElement = position;

                    var id = (int)position.Attribute("id");
                    var idСекции = (int)position.Attribute("dbSectionID");
                    var секция = секции.SingleOrDefault(section => section.Id == idСекции);
                    Ряд ряд = null;
                    var rowAttr = position.Attribute("dbRowID");
                    if (rowAttr != null)
                    {
                        var idРяда = (int)rowAttr;
                        if (секция != null)
                            ряд = секция.Ряды.SingleOrDefault(р => р.Id == idРяда);
                    }

                    var номер = (int)position.Attribute("position");

                    price = (string)position.Attribute("price");
                    // Commas become dots before an invariant parse, so "1500,50" reads as 1500.50;
                    // a missing price attribute makes Replace throw.
                    price = price.Replace(",", ".");
                    var цена = decimal.Parse(price, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);

                    var состояние = (int)position.Attribute("orderState");
                    if (position.Attribute("pointX") != null && position.Attribute("pointY") != null)
                    {
                        var x = (int)position.Attribute("pointX");
                        var y = (int)position.Attribute("pointY");

                        var reservedBy = (string)position.Attribute("reservedBy");
                        var center = new Point(x + СдвигСимвола.Width, y + СдвигСимвола.Height);

                        // A zero-price place is set to Проверяется for every role but
                        // СуперПродавец, read from Data.Instance, so the role must be set before
                        // parsing; a null role also gets Проверяется.
                        if (цена == decimal.Zero)
                        {
                            if (Data.Instance.РольПользователя != РольПользователя.СуперПродавец)
                                состояние = (int)СостояниеМеста.Проверяется;
                        }

                        список.Add(new Место
                        {
                            Id = id,
                            Номер = номер.ToString(),
                            Цена = цена,
                            Состояние =(СостояниеМеста)состояние,
                            Center = center,
                            Ряд = ряд,
                            Секция = секция,
                            ЗабронированоКем = reservedBy
                        });
                    }
                }

                return [.. список];
            }
            catch (Exception e)
            {
                throw new InvalidOperationException($"Ошибка при разборе XML-описания мест в зале.{price}{Environment.NewLine}{Environment.NewLine}{currentElement}", e);
            }
        }

        /// <summary>
        /// Offset added to each place's raw coordinates by both position parsers to get its Center.
        /// </summary>
        private static readonly Size СдвигСимвола = new Size(6, 6);
    }
}
