/*
 * Adds a settable Content to the IControl contract for wrapped controls.
 */
namespace Syvador.Silverlight.Core
{
    public interface IContentControl : IControl
    {
        object Content { get; set; }
    }
}
