using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The descriptor interfaces of the PortDefinedArgumentValue properties that create values of several kinds.
    /// </summary>
    public class PortDefinedArgumentValueDescriptors
    {
        /// <summary>The descriptor of the Value property, with the kinds of value it can create.</summary>
        public interface IValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }
    }
}
