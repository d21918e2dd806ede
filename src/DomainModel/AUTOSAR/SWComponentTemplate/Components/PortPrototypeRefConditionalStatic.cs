using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PortPrototypeRefConditionalStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="PortPrototypeRefConditional.PortPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PortPrototypeRef;

        /// <summary>
        /// Gets the static instance for <see cref="PortPrototypeRefConditional.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;

        /// <summary>
        /// Gets the static instance for <see cref="PortPrototypeRefConditional.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="PortPrototypeRefConditional.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;
    }
}
