using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeDeclarationMappingSetStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeDeclarationMappingSet.ModeDeclarationMappings"/>.
        /// </summary>
        public static IListDescriptorStatic ModeDeclarationMappings;
    } // of class ModeDeclarationMappingSetStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
