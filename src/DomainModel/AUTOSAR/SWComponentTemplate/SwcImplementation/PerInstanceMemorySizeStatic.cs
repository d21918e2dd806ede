using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PerInstanceMemorySizeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemorySize.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemorySize.Alignment"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Alignment;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemorySize.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemorySize.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemorySize.PerInstanceMemoryRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PerInstanceMemoryRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemorySize.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemorySize.Size"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Size;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemorySize.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class PerInstanceMemorySizeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation
