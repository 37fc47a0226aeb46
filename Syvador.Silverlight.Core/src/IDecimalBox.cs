/*
 * Control contract exposing a nullable decimal Value that can be read or assigned.
 */
namespace Syvador.Silverlight.Core
{
    public interface IDecimalBox: IControl
    {
        decimal? Value { get; set; }
    }
}
