using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PortAPIOptionStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortAPIOption.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortAPIOption.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortAPIOption.EnableTakeAddress"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic EnableTakeAddress;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortAPIOption.ErrorHandling"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ErrorHandling;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortAPIOption.IndirectApi"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic IndirectApi;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortAPIOption.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortAPIOption.PortArgValues"/>.
        /// </summary>
        public static IListDescriptorStatic PortArgValues;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortAPIOption.PortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PortRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortAPIOption.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortAPIOption.SupportedFeatures"/>.
        /// </summary>
        public static IListDescriptorStatic SupportedFeatures;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortAPIOption.TransformerStatusForwarding"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic TransformerStatusForwarding;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortAPIOption.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class PortAPIOptionStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
