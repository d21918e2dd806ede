using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PortPrototypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.ClientServerAnnotations"/>.
        /// </summary>
        public static IListDescriptorStatic ClientServerAnnotations;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.DelegatedPortAnnotation"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DelegatedPortAnnotation;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.IoHwAbstractionServerAnnotations"/>.
        /// </summary>
        public static IListDescriptorStatic IoHwAbstractionServerAnnotations;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.ModePortAnnotations"/>.
        /// </summary>
        public static IListDescriptorStatic ModePortAnnotations;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.NvDataPortAnnotations"/>.
        /// </summary>
        public static IListDescriptorStatic NvDataPortAnnotations;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.ParameterPortAnnotations"/>.
        /// </summary>
        public static IListDescriptorStatic ParameterPortAnnotations;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.PortPrototypeProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PortPrototypeProps;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.SenderReceiverAnnotations"/>.
        /// </summary>
        public static IListDescriptorStatic SenderReceiverAnnotations;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.TriggerPortAnnotations"/>.
        /// </summary>
        public static IListDescriptorStatic TriggerPortAnnotations;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortPrototype.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class PortPrototypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
