using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CompositeNetworkRepresentationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositeNetworkRepresentation.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositeNetworkRepresentation.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositeNetworkRepresentation.LeafElementIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic LeafElementIref;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositeNetworkRepresentation.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositeNetworkRepresentation.NetworkRepresentation"/>.
        /// </summary>
        public static IPropertyDescriptorStatic NetworkRepresentation;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositeNetworkRepresentation.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    } // of class CompositeNetworkRepresentationStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
