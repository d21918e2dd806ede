using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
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
            ElementCheckResult TryAddNewClientServerInterfaceMapping(out IClientServerInterfaceMapping value);
            ElementCheckResult CheckAddNewClientServerInterfaceMapping();
            IModeInterfaceMapping AddNewModeInterfaceMapping();
            ElementCheckResult TryAddNewModeInterfaceMapping(out IModeInterfaceMapping value);
            ElementCheckResult CheckAddNewModeInterfaceMapping();
            ITriggerInterfaceMapping AddNewTriggerInterfaceMapping();
            ElementCheckResult TryAddNewTriggerInterfaceMapping(out ITriggerInterfaceMapping value);
            ElementCheckResult CheckAddNewTriggerInterfaceMapping();
            IVariableAndParameterInterfaceMapping AddNewVariableAndParameterInterfaceMapping();
            ElementCheckResult TryAddNewVariableAndParameterInterfaceMapping(out IVariableAndParameterInterfaceMapping value);
            ElementCheckResult CheckAddNewVariableAndParameterInterfaceMapping();
        }
    }
}
