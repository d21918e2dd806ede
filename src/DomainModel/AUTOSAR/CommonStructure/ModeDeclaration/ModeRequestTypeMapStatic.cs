using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeRequestTypeMapStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ModeRequestTypeMap.ImplementationDataTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ImplementationDataTypeRef;

        /// <summary>
        /// Gets the static instance for <see cref="ModeRequestTypeMap.ModeGroupRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ModeGroupRef;
    }
}
