using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ClientServerOperationMappingStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperationMapping.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperationMapping.ArgumentMappings"/>.
        /// </summary>
        public static IListDescriptorStatic ArgumentMappings;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperationMapping.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperationMapping.FirstOperationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic FirstOperationRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperationMapping.FirstToSecondDataTransformationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic FirstToSecondDataTransformationRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperationMapping.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperationMapping.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperationMapping.SecondOperationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SecondOperationRef;
    } // of class ClientServerOperationMappingStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
