using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// The service needs of a basic software module's behavior (BSW-SERVICE-DEPENDENCY): like a software component's
    /// service dependency, it holds role based data assignments.
    /// </summary>
    public interface IBswServiceDependency : IIdentifiable
    {
    }
}
