using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="RoleBasedDataTypeAssignment"/>.
    /// </summary>
    public interface IRoleBasedDataTypeAssignment : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
    {
        /// <summary>
        /// Property descriptor providing access to the primitive attribute Role, which is semantically equivalent to the role of class RoleBasedDataTypeAssignment.
        /// </summary>
        IPrimitiveDescriptor<string> Role { get; }

        /// <summary>
        /// Property descriptor providing access to the reference property UsedImplementationDataTypeRef, which is semantically equivalent to the usedImplementationDataTypeRef of class RoleBasedDataTypeAssignment.
        /// </summary>
        IARPropertyDescriptor<IAbstractImplementationDataType> UsedImplementationDataTypeRef { get; }
    }
}
