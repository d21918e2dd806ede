using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeDeclarationGroupPrototypeMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeDeclarationGroupPrototypeMapping.FirstModeGroupRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic FirstModeGroupRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeDeclarationGroupPrototypeMapping.ModeDeclarationMappingSetRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ModeDeclarationMappingSetRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeDeclarationGroupPrototypeMapping.SecondModeGroupRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SecondModeGroupRef;
    }
}
