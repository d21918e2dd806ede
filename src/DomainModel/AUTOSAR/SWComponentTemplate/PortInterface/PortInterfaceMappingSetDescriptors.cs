using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="PortInterfaceMappingSet"/>.
    /// </summary>
    public static partial class PortInterfaceMappingSetDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="PortInterfaceMappingSet.PortInterfaceMappings"/>.
        /// </summary>
        public interface IPortInterfaceMappingsDescriptor : IListDescriptor<IPortInterfaceMapping>
        {
            /// <summary>
            /// Creates a new ClientServerInterfaceMapping and adds it to the list.
            /// </summary>
            IClientServerInterfaceMapping AddNewClientServerInterfaceMapping(bool configure = false);

            /// <summary>
            /// Creates a new ModeInterfaceMapping and adds it to the list.
            /// </summary>
            IModeInterfaceMapping AddNewModeInterfaceMapping(bool configure = false);

            /// <summary>
            /// Creates a new ServiceInterfaceMapping and adds it to the list.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping.IServiceInterfaceMapping AddNewServiceInterfaceMapping(bool configure = false);

            /// <summary>
            /// Creates a new TriggerInterfaceMapping and adds it to the list.
            /// </summary>
            ITriggerInterfaceMapping AddNewTriggerInterfaceMapping(bool configure = false);

            /// <summary>
            /// Creates a new VariableAndParameterInterfaceMapping and adds it to the list.
            /// </summary>
            IVariableAndParameterInterfaceMapping AddNewVariableAndParameterInterfaceMapping(bool configure = false);
        }
    }
}
