using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.Process;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.Machine
{
    /// <summary>
    /// The mapping of a process to a machine (PROCESS-TO-MACHINE-MAPPING).
    /// </summary>
    public interface IProcessToMachineMapping : IIdentifiable
    {
        /// <summary>
        /// Gets the process that is mapped (PROCESS-REF).
        /// </summary>
        IARPropertyDescriptor<IProcess> ProcessRef { get; }
    }
}
