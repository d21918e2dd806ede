using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.Process
{
    /// <summary>
    /// A dependency of a process on the state of another process (EXECUTION-DEPENDENCY).
    /// </summary>
    public interface IExecutionDependency : IARObject
    {
    }
}
