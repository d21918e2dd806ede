using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class InstantiationDataDefPropsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="InstantiationDataDefProps.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InstantiationDataDefProps.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InstantiationDataDefProps.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InstantiationDataDefProps.ParameterInstance"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ParameterInstance;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InstantiationDataDefProps.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InstantiationDataDefProps.SwDataDefProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwDataDefProps;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InstantiationDataDefProps.VariableInstance"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariableInstance;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InstantiationDataDefProps.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class InstantiationDataDefPropsStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
