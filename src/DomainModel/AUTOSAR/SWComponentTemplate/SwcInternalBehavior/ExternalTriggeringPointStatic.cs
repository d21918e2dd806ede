using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ExternalTriggeringPointStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ExternalTriggeringPoint.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ExternalTriggeringPoint.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ExternalTriggeringPoint.Ident"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Ident;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ExternalTriggeringPoint.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ExternalTriggeringPoint.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ExternalTriggeringPoint.TriggerIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TriggerIref;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ExternalTriggeringPoint.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class ExternalTriggeringPointStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
