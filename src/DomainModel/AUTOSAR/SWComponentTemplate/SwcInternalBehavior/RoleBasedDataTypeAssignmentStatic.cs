using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RoleBasedDataTypeAssignmentStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoleBasedDataTypeAssignment.UsedImplementationDataTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UsedImplementationDataTypeRef;
    } // of class RoleBasedDataTypeAssignmentStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
