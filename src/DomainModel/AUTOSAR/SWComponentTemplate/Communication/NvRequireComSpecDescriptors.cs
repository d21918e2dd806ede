using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="NvRequireComSpec"/>.
    /// </summary>
    public static partial class NvRequireComSpecDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="NvRequireComSpec.InitValue"/>.
        /// </summary>
        public interface IInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }
    }
}
