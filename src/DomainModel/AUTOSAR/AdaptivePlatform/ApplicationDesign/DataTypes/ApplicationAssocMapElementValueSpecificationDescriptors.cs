using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="ApplicationAssocMapElementValueSpecification"/>.
    /// </summary>
    public static partial class ApplicationAssocMapElementValueSpecificationDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="ApplicationAssocMapElementValueSpecification.Key"/>.
        /// </summary>
        public interface IKeyDescriptor : IValueSpecificationPropertyDescriptor
        {
        }

        /// <summary>
        /// The descriptor of <see cref="ApplicationAssocMapElementValueSpecification.Value"/>.
        /// </summary>
        public interface IValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }
    }
}
