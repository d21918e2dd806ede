using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AssemblySwConnectorStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="AssemblySwConnector.ProviderIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ProviderIref;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="AssemblySwConnector.RequesterIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RequesterIref;
    } // of class AssemblySwConnectorStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
