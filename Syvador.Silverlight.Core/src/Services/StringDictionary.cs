/*
 * Holds localized strings per culture name, keyed by arbitrary objects, and resolves a key against
 * the current UI culture. Windows register their strings from static constructors and read them
 * back through IStringDictionary.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Syvador.Silverlight.Core.Services
{
    public class StringDictionary: IStringDictionary
    {
        public const string Ru = "ru";
        public const string En = "en";

        /// <summary>
        /// The constructor is private, so every registration goes into this single shared set of
        /// maps.
        /// </summary>
        public static readonly StringDictionary Instance = new();

        private readonly IDictionary<string, IDictionary<object, string>> _dicts = new Dictionary<string, IDictionary<object, string>>();

        private StringDictionary()
        {
            Set(string.Empty, Ru, "<Нет>");
            Set(string.Empty, En, "<None>");
        }

        public string Get(object key)
        {
            // The exact culture name is tried first, then its two-letter prefix. For example,
            // 'ru-RU' falls back to the 'ru' map.
            var culture = Thread.CurrentThread.CurrentUICulture.Name;
            IDictionary<object, string>? dict = null;
            if (_dicts.TryGetValue(culture, out var culturedDictionary))
                dict = culturedDictionary;

            if(dict == null)
                dict = _dicts[culture.Substring(0, 2)];

            if(dict == null)
                throw new InvalidOperationException("Нет словаря для культуры '" + culture + "'.");

            if(!dict.TryGetValue(key, out var result))
                throw new InvalidOperationException($"Словарь не содежит строку для ключа '{key}'.");
            return result;
        }

        public string this[object key] => Get(key);

        public void Set(object key, string cultureName, string value)
        {
            if (!_dicts.ContainsKey(cultureName))
                _dicts[cultureName] = new Dictionary<object, string>();

            // Each key may be set only once per culture, and a duplicate throws. Boxed enum keys
            // of different enum types never collide, even when their names match.
            if(!_dicts[cultureName].TryAdd(key, value))
                throw new InvalidOperationException($"Строка с ключом '{key}' уже добавлена в словарь для культуры '{cultureName}'.");
        }
    }
}
