using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PerInstanceMemoryStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemory.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemory.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemory.InitValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic InitValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemory.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemory.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemory.SwDataDefProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwDataDefProps;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemory.Type"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Type;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemory.TypeBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic TypeBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemory.TypeDefinition"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic TypeDefinition;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemory.TypeNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic TypeNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PerInstanceMemory.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class PerInstanceMemoryStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
