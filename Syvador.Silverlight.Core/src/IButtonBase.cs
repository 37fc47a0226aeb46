using System;

namespace Syvador.Silverlight.Core
{
    public interface IButtonBase : IContentControl
    {
        /// <summary>
        /// The handler gets the button itself.
        /// </summary>
        event Action<IButtonBase> Click;
    }
}
