using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ServiceInterfaceMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ServiceInterfaceMapping.CompositeServiceInterfaceRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CompositeServiceInterfaceRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ServiceInterfaceMapping.SourceServiceInterfaceRefs"/>.
        /// </summary>
        public static IListDescriptorStatic SourceServiceInterfaceRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ServiceInterfaceMapping.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;
    }
}
