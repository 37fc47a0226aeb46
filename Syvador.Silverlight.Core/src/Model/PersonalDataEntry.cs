/*
 * Holds a SupplType tag and five string fields, with no behaviour or validation.
 */
namespace Syvador.Silverlight.Core.Model
{
    using ServiceReference1;

    public class PersonalDataEntry
    {
        public SupplType type;
        public string field1;
        public string field2;
        public string field3;
        public string field4;
        public string field5;
    }
}
