using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class MemorySectionStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.Alignment"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Alignment;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.ExecutableEntityRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ExecutableEntityRefs;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.Options"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic Options;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.PrefixRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PrefixRef;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.Size"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Size;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.SwAddrmethodRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwAddrmethodRef;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.Symbol"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Symbol;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.SymbolBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolBlueprintValue;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.SymbolNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolNamePattern;

        /// <summary>
        /// Gets the static instance for <see cref="MemorySection.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
