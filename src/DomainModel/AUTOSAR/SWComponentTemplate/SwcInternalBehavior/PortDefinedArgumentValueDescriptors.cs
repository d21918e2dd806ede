using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="PortDefinedArgumentValue"/>.
    /// </summary>
    public static partial class PortDefinedArgumentValueDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="PortDefinedArgumentValue.Value"/>.
        /// </summary>
        public interface IValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }
    }
}
