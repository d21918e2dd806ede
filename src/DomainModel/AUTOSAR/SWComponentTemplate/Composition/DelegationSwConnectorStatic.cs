using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DelegationSwConnectorStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="DelegationSwConnector.InnerPortIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic InnerPortIref;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DelegationSwConnector.OuterPortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic OuterPortRef;
    } // of class DelegationSwConnectorStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
