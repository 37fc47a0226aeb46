// Part of the ServiceCore replacement server (stands in for the unavailable ticket web service): its in-memory state, seeded from seed.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace ServiceCore
{
    public class ТочкаПродаж
    {
        public long Id;
        public string Название;
        public decimal ЛимитБрони;
        public bool ЛимитВключён;
    }

    public class Пользователь
    {
        public long Id;
        public string Логин, Пароль, Имя, Группа;
        public string[] Флаги = [];
        public long Точка;
        public long? Руководитель;
        public decimal ЛимитБрони = -1;
    }

    public class Секция
    {
        public long Id;
        public string Название;
        public List<Ряд> Ряды = [];
    }

    public class Ряд
    {
        public long Id;
        public string Название;
        public int Мест;
    }

    public class Место
    {
        public long Id, Секция, Ряд;
        public string Номер;
        public decimal Цена;
        public int X, Y, Подмест, Угол;
    }

    public class БлокБезМест
    {
        public long Id;
        public string Название;
        public int Мест;
        public decimal Цена;
    }

    public class УголСекции
    {
        public long Id, Секция;
        public int Индекс, X, Y;
    }

    public class Мероприятие
    {
        public long Id;
        public string Название, Описание = "", Картинка = "", Зал, Адрес, ВерсияСхемы = "SchemeEx2";
        public DateTime Дата;
        public int Тип, Возраст, Ширина, Высота;
        public bool Активное, Шаблон, ПечатьОграничена, Автопродажа, Именные, ВШлюзе, КороткийФормат, БезБрони;
        public List<Секция> Секции = [];
        public List<Место> Места = [];
        public List<БлокБезМест> БезМест = [];
        public List<УголСекции> Углы = [];
        public byte[] Фон;
        public HashSet<long> ЗапрещеноТочкам = [];
        public Dictionary<long, List<decimal>> ЗапрещённыеЦены = [];
        public Dictionary<string, string> ВнешниеШтрихкоды = [];
        public HashSet<string> Валидированные = [];
    }

    public class Заказ
    {
        public string Номер, CallId, Реквизиты;
        public long Мероприятие, Точка, Пользователь;
        public DateTime Создан;
        public bool Безнал;
        public long? Сертификат;
        public decimal СуммаСертификата;
    }

    public class Билет
    {
        public long Id, Мероприятие, Место, Блок, Точка, Пользователь;
        public string Заказ, Штрихкод, Название, Комментарий, Email, ПричинаПерепечатки;
        public decimal Цена;
        public bool Оплачен, Распечатан, Удалён, Приглашение, Валидирован, Безнал;
        public int Учёт, ТипДанных = -1, Перепечаток;
        public string[] ДанныеПокупателя;
        public DateTime Создан;
        public DateTime? КогдаОплачен, КогдаРаспечатан, КогдаУдалён, КогдаВалидирован;
        public bool Активен => !Удалён;
    }

    public class Сертификат
    {
        public long Id, Точка;
        public string Код;
        public decimal Номинал, Остаток;
        public DateTime Создан, ДействуетДо;
        public DateTime? КогдаУдалён, КогдаОплачен;
        public bool Оплачен, Удалён;
        public List<(DateTime Дата, string Email, int Тип)> Действия = [];
    }

    public record Документ(byte[] Данные, string ТипСодержимого);

    public partial class Состояние
    {
        public readonly object Замок = new();
        public List<ТочкаПродаж> Точки = [];
        public List<Пользователь> Пользователи = [];
        public List<Мероприятие> Мероприятия = [];
        public List<Заказ> Заказы = [];
        public List<Билет> Билеты = [];
        public List<(long Id, decimal Номинал)> Номиналы = [];
        public List<Сертификат> Сертификаты = [];
        public Dictionary<string, long> Сессии = [];
        public Dictionary<string, Документ> Файлы = [];
        long счётчик = 1000;

        public long НовыйId() => ++счётчик;

        public Мероприятие Мероприятие(long id) => Мероприятия.FirstOrDefault(м => м.Id == id);

        public Билет Билет(long id) => Билеты.FirstOrDefault(б => б.Id == id);

        public ТочкаПродаж Точка(long id) => Точки.FirstOrDefault(т => т.Id == id);

        public Пользователь Пользователь(long id) => Пользователи.FirstOrDefault(п => п.Id == id);

        public IEnumerable<Билет> АктивныеБилеты(long мероприятие) => Билеты.Where(б => б.Активен && б.Мероприятие == мероприятие);

        public string Штрихкод(long id)
        {
            var код = $"29{id:D10}";
            var сумма = код.Select((c, i) => (c - '0') * (i % 2 == 0 ? 1 : 3)).Sum();
            return код + (10 - сумма % 10) % 10;
        }

        public string КодСертификата(long id) => $"СЕРТ-{id:D6}";

        public static Состояние Загрузить(string путь = null)
        {
            string json;
            if (путь != null)
                json = File.ReadAllText(путь);
            else
            {
                using var поток = typeof(Состояние).Assembly.GetManifestResourceStream("ServiceCore.seed.json");
                json = new StreamReader(поток).ReadToEnd();
            }

            var seed = JsonConvert.DeserializeObject<Seed>(json);
            var с = new Состояние { Точки = seed.ТочкиПродаж, Пользователи = seed.Пользователи };
            foreach (var м in seed.Мероприятия)
            {
                var зал = seed.Залы.First(з => з.Название == м.Зал);
                var мероприятие = new Мероприятие
                {
                    Id = с.НовыйId(), Название = м.Название, Описание = м.Описание, Зал = зал.Название, Адрес = зал.Адрес,
                    Дата = м.Шаблон ? DateTime.Today : DateTime.Today.AddDays(м.ЧерезДней).AddHours(м.Час),
                    Тип = м.Тип, Возраст = м.Возраст, Активное = м.Активное, Шаблон = м.Шаблон, Именные = м.Именные, БезБрони = м.БезБрони,
                    КороткийФормат = зал.КороткийФормат, Ширина = зал.Ширина, Высота = зал.Высота
                };
                foreach (var s in зал.Секции)
                {
                    var секция = new Секция { Id = с.НовыйId(), Название = s.Название };
                    foreach (var r in s.Ряды)
                    {
                        var ряд = new Ряд { Id = с.НовыйId(), Название = r.Название, Мест = r.Мест };
                        секция.Ряды.Add(ряд);
                        for (var n = 1; n <= r.Мест; n++)
                            мероприятие.Места.Add(new Место { Id = с.НовыйId(), Секция = секция.Id, Ряд = ряд.Id, Номер = n.ToString(), Цена = r.Цена, X = r.X + (n - 1) * r.Шаг, Y = r.Y });
                    }

                    мероприятие.Секции.Add(секция);
                }

                мероприятие.БезМест = зал.БезМест.Select(б => new БлокБезМест { Id = с.НовыйId(), Название = б.Название, Мест = б.Мест, Цена = б.Цена }).ToList();
                с.Мероприятия.Add(мероприятие);
            }

            с.Номиналы = seed.НоминалыСертификатов.Select(н => (с.НовыйId(), н)).ToList();
            foreach (var з in seed.Заказы)
            {
                var м = с.Мероприятия.First(x => x.Название == з.Мероприятие);
                var п = с.Пользователи.First(x => x.Логин == з.Пользователь);
                var строки = з.Места.Select(x =>
                {
                    var секция = м.Секции.First(s => s.Название == (string)x[0]);
                    var ряд = секция.Ряды.First(r => r.Название == (string)x[1]);
                    return (Место: м.Места.First(p => p.Ряд == ряд.Id && p.Номер == x[2].ToString()), Блок: (БлокБезМест)null);
                }).Concat(з.БезМест.Select(b => ((Место)null, м.БезМест.First(x => x.Название == b)))).ToList();
                с.Разместить(п, м, строки, з.Оплачен, false, false, 0, null, null, DateTime.Now.AddDays(-з.ДнейНазад));
            }

            foreach (var s in seed.Сертификаты)
                с.СоздатьСертификат(с.Пользователи.First(x => x.Логин == s.Пользователь), s.Номинал, s.Оплачен);
            return с;
        }

        public Заказ Разместить(Пользователь п, Мероприятие м, List<(Место Место, БлокБезМест Блок)> строки, bool оплатить, bool приглашение,
            bool безнал, int учёт, string реквизиты, string callId, DateTime когда)
        {
            var заказ = new Заказ
            {
                Номер = НовыйId().ToString(), Мероприятие = м.Id, Точка = п.Точка, Пользователь = п.Id, Создан = когда, Безнал = безнал,
                Реквизиты = реквизиты, CallId = callId
            };
            Заказы.Add(заказ);
            foreach (var (место, блок) in строки)
            {
                var id = НовыйId();
                Билеты.Add(new Билет
                {
                    Id = id, Мероприятие = м.Id, Место = место?.Id ?? 0, Блок = блок?.Id ?? 0, Точка = п.Точка, Пользователь = п.Id, Заказ = заказ.Номер,
                    Штрихкод = Штрихкод(id), Название = НазваниеБилета(м, место, блок), Цена = приглашение ? 0 : место?.Цена ?? блок.Цена,
                    Оплачен = оплатить, КогдаОплачен = оплатить ? когда : null, Приглашение = приглашение, Безнал = безнал, Учёт = учёт, Создан = когда, Комментарий = callId
                });
            }

            return заказ;
        }

        public string НазваниеБилета(Мероприятие м, Место место, БлокБезМест блок)
        {
            if (место == null)
                return $"{м.Название}, {блок.Название}";
            var секция = м.Секции.First(s => s.Id == место.Секция);
            return $"{м.Название}, {секция.Название}, {секция.Ряды.First(r => r.Id == место.Ряд).Название}, Место {место.Номер}";
        }

        public Сертификат СоздатьСертификат(Пользователь п, decimal номинал, bool оплачен)
        {
            var id = НовыйId();
            var с = new Сертификат
            {
                Id = id, Код = КодСертификата(id), Номинал = номинал, Остаток = номинал, Точка = п.Точка, Создан = DateTime.Now,
                ДействуетДо = DateTime.Today.AddYears(1), Оплачен = оплачен, КогдаОплачен = оплачен ? DateTime.Now : null
            };
            Сертификаты.Add(с);
            return с;
        }

        class Seed
        {
            public List<ТочкаПродаж> ТочкиПродаж;
            public List<Пользователь> Пользователи;
            public List<ЗалSeed> Залы;
            public List<МероприятиеSeed> Мероприятия;
            public List<ЗаказSeed> Заказы = [];
            public List<decimal> НоминалыСертификатов = [];
            public List<СертификатSeed> Сертификаты = [];
        }

        class ЗалSeed
        {
            public string Название, Адрес;
            public int Ширина, Высота;
            public bool КороткийФормат;
            public List<СекцияSeed> Секции = [];
            public List<БлокБезМест> БезМест = [];
        }

        class СекцияSeed
        {
            public string Название;
            public List<РядSeed> Ряды = [];
        }

        class РядSeed
        {
            public string Название;
            public int Мест, X, Y, Шаг;
            public decimal Цена;
        }

        class МероприятиеSeed
        {
            public string Название, Описание, Зал;
            public int ЧерезДней, Час, Тип, Возраст;
            public bool Активное, Шаблон, Именные, БезБрони;
        }

        class ЗаказSeed
        {
            public string Мероприятие, Пользователь;
            public int ДнейНазад;
            public bool Оплачен;
            public List<object[]> Места = [];
            public List<string> БезМест = [];
        }

        class СертификатSeed
        {
            public decimal Номинал;
            public bool Оплачен;
            public string Пользователь;
        }
    }
}
