using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ArgumentDataPrototypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArgumentDataPrototype.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArgumentDataPrototype.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArgumentDataPrototype.Direction"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Direction;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArgumentDataPrototype.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArgumentDataPrototype.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArgumentDataPrototype.ServerArgumentImplPolicy"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ServerArgumentImplPolicy;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArgumentDataPrototype.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class ArgumentDataPrototypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
