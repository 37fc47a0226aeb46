/*
 * A user control seen through IControl, adding no members of its own.
 */
namespace Syvador.Silverlight.Core
{
    public interface IUserControl : IControl
    {
    }
}
