using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class VariationPointProxyStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariationPointProxy.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariationPointProxy.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariationPointProxy.ConditionAccess"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ConditionAccess;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariationPointProxy.ImplementationDataTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ImplementationDataTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariationPointProxy.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariationPointProxy.PostBuildValueAccessRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PostBuildValueAccessRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariationPointProxy.PostBuildVariantConditions"/>.
        /// </summary>
        public static IListDescriptorStatic PostBuildVariantConditions;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariationPointProxy.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariationPointProxy.ValueAccess"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ValueAccess;
    } // of class VariationPointProxyStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
