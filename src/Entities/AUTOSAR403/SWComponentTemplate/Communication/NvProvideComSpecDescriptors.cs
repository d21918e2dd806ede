using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// The descriptor interfaces of the NvProvideComSpec properties that create values of several kinds.
    /// </summary>
    public class NvProvideComSpecDescriptors
    {
        /// <summary>The descriptor of the RamBlockInitValue property, with the kinds of value it can create.</summary>
        public interface IRamBlockInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }

        /// <summary>The descriptor of the RomBlockInitValue property, with the kinds of value it can create.</summary>
        public interface IRomBlockInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }
    }
}
