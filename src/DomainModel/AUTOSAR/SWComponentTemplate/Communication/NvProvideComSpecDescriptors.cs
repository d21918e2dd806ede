using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="NvProvideComSpec"/>.
    /// </summary>
    public static partial class NvProvideComSpecDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="NvProvideComSpec.RamBlockInitValue"/>.
        /// </summary>
        public interface IRamBlockInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }

        /// <summary>
        /// The descriptor of <see cref="NvProvideComSpec.RomBlockInitValue"/>.
        /// </summary>
        public interface IRomBlockInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }
    }
}
