using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="ObdMonitorServiceNeeds"/>.
    /// </summary>
    public interface IObdMonitorServiceNeeds : IDiagnosticCapabilityElement
    {
    }
}
