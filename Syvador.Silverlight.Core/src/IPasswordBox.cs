/*
 * Control contract exposing a Password string that can be read and assigned.
 */
namespace Syvador.Silverlight.Core
{
    public interface IPasswordBox: IControl
    {
        string Password { get; set; }
    }
}
