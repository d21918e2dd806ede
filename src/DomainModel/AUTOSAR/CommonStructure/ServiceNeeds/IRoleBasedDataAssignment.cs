using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="RoleBasedDataAssignment"/>.
    /// </summary>
    public interface IRoleBasedDataAssignment : IARObject, ISplitCarrier
    {
        /// <summary>
        /// Property descriptor providing access to the primitive attribute Role, which is semantically equivalent to the role of class RoleBasedDataAssignment.
        /// </summary>
        IPrimitiveDescriptor<string> Role { get; }
    }
}
