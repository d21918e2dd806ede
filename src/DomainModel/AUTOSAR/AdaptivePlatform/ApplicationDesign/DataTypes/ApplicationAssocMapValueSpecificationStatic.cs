using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ApplicationAssocMapValueSpecificationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationAssocMapValueSpecification.MapElementTuples"/>.
        /// </summary>
        public static IListDescriptorStatic MapElementTuples;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationAssocMapValueSpecification.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationAssocMapValueSpecification.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationAssocMapValueSpecification.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationAssocMapValueSpecification.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    }
}
