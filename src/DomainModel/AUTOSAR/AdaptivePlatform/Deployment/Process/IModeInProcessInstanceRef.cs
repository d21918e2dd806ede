using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.Process
{
    /// <summary>
    /// An instance reference to a mode declaration of the mode group of a process (PROCESS-STATE-IREF).
    /// </summary>
    public interface IModeInProcessInstanceRef : IARObject
    {
    }
}
