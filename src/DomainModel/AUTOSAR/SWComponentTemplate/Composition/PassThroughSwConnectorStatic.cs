using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PassThroughSwConnectorStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PassThroughSwConnector.ProvidedOuterPortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ProvidedOuterPortRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PassThroughSwConnector.RequiredOuterPortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RequiredOuterPortRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PassThroughSwConnector.ServiceInterfaceElementMappingRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ServiceInterfaceElementMappingRefs;
    } // of class PassThroughSwConnectorStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
