using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.Process
{
    /// <summary>
    /// A process of the adaptive platform (PROCESS): an instance of an executable, started in function group states or machine modes.
    /// </summary>
    public interface IProcess : IARElement
    {
    }
}
