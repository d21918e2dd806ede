using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeDeclarationMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeDeclarationMapping.FirstModeRefs"/>.
        /// </summary>
        public static IListDescriptorStatic FirstModeRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeDeclarationMapping.SecondModeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SecondModeRef;
    } // of class ModeDeclarationMappingStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
