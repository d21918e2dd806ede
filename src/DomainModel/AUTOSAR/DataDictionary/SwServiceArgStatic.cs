using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwServiceArgStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwServiceArg.Direction"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Direction;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwServiceArg.SwArraysize"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwArraysize;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwServiceArg.SwDataDefProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwDataDefProps;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwServiceArg.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwServiceArg.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwServiceArg.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwServiceArg.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwServiceArg.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    }
}
