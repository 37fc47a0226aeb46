/*
 * Extends a service Result with a typed Data payload field.
 */
namespace Syvador.Silverlight.Core.Model
{
    using ServiceReference1;

    public class EntityResult<T> : Result
    {
        public T Data;
    }
}
