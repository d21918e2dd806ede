using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The descriptor interfaces of the PortInterfaceMappingSet properties that create values of several kinds.
    /// </summary>
    public class PortInterfaceMappingSetDescriptors
    {
        /// <summary>The descriptor of the PortInterfaceMappings property, with the kinds of value it can create.</summary>
        public interface IPortInterfaceMappingsDescriptor : IListDescriptor<IPortInterfaceMapping>
        {
            IClientServerInterfaceMapping AddNewClientServerInterfaceMapping();
            IModeInterfaceMapping AddNewModeInterfaceMapping();
            ITriggerInterfaceMapping AddNewTriggerInterfaceMapping();
            IVariableAndParameterInterfaceMapping AddNewVariableAndParameterInterfaceMapping();
        }
    }
}
