// Part of the ServiceCore replacement server (stands in for the unavailable ticket web service): the service class, its session and access checks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using ServiceReference1;

namespace ServiceCore
{
    public class Ошибка(int код, string сообщение) : Exception(сообщение)
    {
        public int Код => код;
    }

    public partial class Служба(Состояние с, IHttpContextAccessor http) : ServiceCoreSoap
    {
        static readonly UserGroups[] Директора = [UserGroups.Администраторы, UserGroups.ДиректораКлубов];
        static readonly UserGroups[] Отчётные = [.. Директора, UserGroups.Отчёты, UserGroups.Менеджеры];

        static readonly UserGroups[] Продающие =
            [.. Директора, UserGroups.Продавцы, UserGroups.СуперПродавцы, UserGroups.Менеджеры, UserGroups.ТолькоЗаказы];

        static readonly UserGroups[] Все = [.. Отчётные, .. Продающие];

        static UserGroups Группа(Пользователь п) => Enum.Parse<UserGroups>(п.Группа);

        /// <summary>
        /// Every call made through this helper is answered at once with a task that has already
        /// finished, because all of the work has already been done under the state lock. A
        /// generated SOAP client differs: its async methods finish only when the remote service
        /// replies.
        /// </summary>
        static Task<T> Готово<T>(T результат) => Task.FromResult(результат);

        T Выполнить<T>(string ключ, UserGroups[] доступ, Func<Пользователь, T> действие) where T : BaseResult, new()
        {
            lock (с.Замок)
                try
                {
                    var п = Сеанс(ключ);
                    if (доступ != null && !доступ.Contains(Группа(п)))
                        throw new Ошибка(3, "Недостаточно прав для этой операции");
                    return действие(п) ?? new T();
                }
                catch (Ошибка e)
                {
                    return new T { ErrorCode = e.Код, ErrorMessage = e.Message };
                }
                catch (Exception e)
                {
                    return new T { ErrorCode = -1, ErrorMessage = e.Message };
                }
        }

        Task<BaseResult> Сделать(string ключ, UserGroups[] доступ, Action<Пользователь> действие) =>
            Готово(Выполнить<BaseResult>(ключ, доступ, п =>
            {
                действие(п);
                return null;
            }));

        Пользователь Сеанс(string ключ)
        {
            if (string.IsNullOrEmpty(ключ) || !с.Сессии.TryGetValue(ключ, out var id))
                throw new Ошибка(3, "Сеанс не найден или завершён, войдите заново");
            return с.Пользователь(id);
        }

        string Адрес(string путь)
        {
            var запрос = http.HttpContext?.Request;
            return запрос == null ? "http://localhost:32861" + путь : $"{запрос.Scheme}://{запрос.Host}{путь}";
        }

        string Файл(byte[] данные, string тип, string имя)
        {
            var id = Guid.NewGuid().ToString("N");
            с.Файлы[id] = new Документ(данные, тип);
            return Адрес($"/files/{id}/{Uri.EscapeDataString(имя)}");
        }

        Мероприятие Найти(long id) => с.Мероприятие(id) ?? throw new Ошибка(4, $"Мероприятие {id} не найдено");

        Билет НайтиБилет(long id)
        {
            var б = с.Билет(id);
            if (б == null || б.Удалён)
                throw new Ошибка(4, $"Билет {id} не найден или отменён");
            return б;
        }

        static DateTime Конец(DateTime по) => по.TimeOfDay == TimeSpan.Zero ? по.AddDays(1) : по;

        public Task<LoginResult> loginUserV2Async(string nick, string password)
        {
            lock (с.Замок)
            {
                var п = с.Пользователи.FirstOrDefault(x => string.Equals(x.Логин, nick?.Trim(), StringComparison.OrdinalIgnoreCase));
                if (п == null)
                    return Готово(new LoginResult { ErrorCode = 1, ErrorMessage = $"Пользователь «{nick}» не найден" });
                if (п.Пароль != password)
                    return Готово(new LoginResult { ErrorCode = 2, ErrorMessage = "Неверный пароль" });
                var ключ = Guid.NewGuid().ToString("N");
                с.Сессии[ключ] = п.Id;
                return Готово(new LoginResult
                {
                    SessionID = ключ, userGroup = Группа(п), loginFlags = п.Флаги.Select(Enum.Parse<LoginFlag>).ToArray()
                });
            }
        }

        public Task<BaseResult> logoutAsync(string key) => Сделать(key, null, п =>
        {
            foreach (var ключ in с.Сессии.Where(x => x.Value == п.Id).Select(x => x.Key).ToList())
                с.Сессии.Remove(ключ);
        });

        public Task<BaseResult> changePasswordAsync(string key, string newPassword) => Сделать(key, null, п =>
        {
            if (newPassword == null || newPassword.Length < 8)
                throw new Ошибка(4, "Пароль должен быть не короче 8 символов");
            п.Пароль = newPassword;
        });

        IEnumerable<Пользователь> Подчинённые(Пользователь п) =>
            Директора.Contains(Группа(п)) ? с.Пользователи.Where(x => x.Id != п.Id) : с.Пользователи.Where(x => x.Руководитель == п.Id);

        decimal СуммаБрони(Func<Билет, bool> чьи) => с.Билеты.Where(б => б.Активен && !б.Оплачен && чьи(б)).Sum(б => б.Цена);

        public Task<ChildUsersResult> GetChildUsersAsync(string key) => Готово(Выполнить<ChildUsersResult>(key, [.. Директора, UserGroups.Менеджеры], п =>
            new ChildUsersResult
            {
                List = Подчинённые(п).Select(x => new ChildUserInfo
                {
                    id = x.Id, Name = x.Имя, BookSum = СуммаБрони(б => б.Пользователь == x.Id), BookLimit = (int)x.ЛимитБрони
                }).ToArray()
            }));

        public Task<BaseResult> SetBookingLimitsAsync(string key, long childUserId, decimal limit) => Сделать(key, [.. Директора, UserGroups.Менеджеры], п =>
        {
            var x = Подчинённые(п).FirstOrDefault(u => u.Id == childUserId) ?? throw new Ошибка(3, $"Пользователь {childUserId} вам не подчинён");
            x.ЛимитБрони = limit < 0 ? -1 : limit;
        });
    }
}
