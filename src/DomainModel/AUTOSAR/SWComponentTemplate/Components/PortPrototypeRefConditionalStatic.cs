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
    }
}
