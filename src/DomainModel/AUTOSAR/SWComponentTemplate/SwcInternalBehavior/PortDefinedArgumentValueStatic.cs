using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PortDefinedArgumentValueStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortDefinedArgumentValue.Value"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Value;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PortDefinedArgumentValue.ValueTypeTref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ValueTypeTref;
    } // of class PortDefinedArgumentValueStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
