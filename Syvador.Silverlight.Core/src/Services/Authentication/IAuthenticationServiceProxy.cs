using System;
using System.Collections.Generic;
// ReSharper disable InconsistentNaming

namespace Syvador.Silverlight.Core.Services.Authentication
{
    /// <summary>
    /// Every call is callback-based: results come back through onSuccess or onError, and onBegin
    /// and onEnd are optional, defaulting to null.
    /// </summary>
    public interface IAuthenticationServiceProxy
    {
        // ReSharper disable once TooManyArguments
        void Зарегистрировать(Пользователь новыйКлиент, Action onSuccess, Action<Exception> onError, Action onBegin = null, Action onEnd = null);
        /// <summary>
        /// Only Войти hands a string to onSuccess; every other member takes a string ключ instead.
        /// </summary>
        void Войти(string ник, string пароль, Action<string> onSuccess, Action<Exception> onError, Action onBegin = null, Action onEnd = null);
        // ReSharper disable once InconsistentNaming
        void Выйти(string ключ, Action onSuccess, Action<Exception> onError, Action onBegin = null, Action onEnd = null);
        // ReSharper disable once TooManyArguments
        // ReSharper disable once InconsistentNaming
        void Сохранить(
            Пользователь клиент,
            string ключ,
            Action onSuccess,
            Action<Exception> onError,
            Action onBegin = null,
            Action onEnd = null);

        // ReSharper disable once InconsistentNaming
        void Получить(string ключ, Action<Пользователь> onSuccess, Action<Exception> onError, Action onBegin = null, Action onEnd = null);
        
        // ReSharper disable once InconsistentNaming
        void ПолучитьПользователей(string ключ, Action<IEnumerable<Пользователь>> onSuccess, Action<Exception> onError, Action onBegin = null, Action onEnd = null);
    }
}
