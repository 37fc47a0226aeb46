using System.Windows;
// ReSharper disable InconsistentNaming

namespace Syvador.Silverlight.Core.Services
{
    public interface IStringDictionary
    {
        string Get(object key);

        // ReSharper disable once MemberCanBeProtected.Global
        // ReSharper disable once UnusedMember.Global
        string this[object key] { get; }
        /// <summary>
        /// Values are kept per culture, so one key can hold several translations.
        /// </summary>
        void Set(object key, string cultureName, string value);
    }
}
