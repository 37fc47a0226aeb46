/*
 * Generic settings contract keyed by name; Get also receives a defaultValue of the same type.
 */
namespace Syvador.Silverlight.Core.Services
{
    public interface ISettingsProvider
    {
        T Get<T>(string keyName, T defaultValue);
        void Set<T>(string keyName, T value);
    }
}
