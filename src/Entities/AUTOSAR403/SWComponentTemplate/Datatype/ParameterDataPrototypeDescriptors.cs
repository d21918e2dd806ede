using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The descriptor interfaces of the ParameterDataPrototype properties that create values of several kinds.
    /// </summary>
    public class ParameterDataPrototypeDescriptors
    {
        /// <summary>The descriptor of the InitValue property, with the kinds of value it can create.</summary>
        public interface IInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }
    }
}
