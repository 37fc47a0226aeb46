/*
 * Reads and writes typed settings in isolated application storage. Whenever storage throws
 * IsolatedStorageException, it falls back to an in-memory dictionary.
 */
using System.Collections.Generic;
using System.IO.IsolatedStorage;

namespace Syvador.Silverlight.Core.Services
{
    public class IsolatedStorageSettingsProvider: ISettingsProvider
    {
        public T Get<T>(string keyName, T defaultValue)
        {
            try
            {
                // A stored value of a different type makes the cast throw InvalidCastException
                // instead of returning the default.
                return IsolatedStorageSettings.ApplicationSettings.Contains(keyName)
                    ? (T) IsolatedStorageSettings.ApplicationSettings[keyName]
                    : defaultValue;
            }
            catch (IsolatedStorageException )
            {
                return _dict.TryGetValue(keyName, out var value)
                    ? (T) value
                    : defaultValue;
            }
        }

        public void Set<T>(string keyName, T value)
        {
            try
            {
                IsolatedStorageSettings.ApplicationSettings[keyName] = value!;
            }
            catch (IsolatedStorageException )
            {
                _dict[keyName] = value!;
            }
        }

        /// <summary>
        /// Fallback store that lives only as long as this instance. Values written here are never
        /// copied into isolated storage.
        /// </summary>
        private readonly Dictionary<string, object> _dict = new ();
    }
}
