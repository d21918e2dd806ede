using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ClientServerInterfaceStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerInterface.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerInterface.Operations"/>.
        /// </summary>
        public static IListDescriptorStatic Operations;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerInterface.PossibleErrors"/>.
        /// </summary>
        public static IListDescriptorStatic PossibleErrors;
    } // of class ClientServerInterfaceStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
