using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="CompositionSwComponentType"/>.
    /// </summary>
    public static partial class CompositionSwComponentTypeDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="CompositionSwComponentType.Connectors"/>.
        /// </summary>
        public interface IConnectorsDescriptor : IListDescriptor<ISwConnector>
        {
            /// <summary>
            /// Creates a new AssemblySwConnector and adds it to the list.
            /// </summary>
            IAssemblySwConnector AddNewAssemblySwConnector(bool configure = false);

            /// <summary>
            /// Creates a new DelegationSwConnector and adds it to the list.
            /// </summary>
            IDelegationSwConnector AddNewDelegationSwConnector(bool configure = false);

            /// <summary>
            /// Creates a new PassThroughSwConnector and adds it to the list.
            /// </summary>
            IPassThroughSwConnector AddNewPassThroughSwConnector(bool configure = false);
        }
    }
}
