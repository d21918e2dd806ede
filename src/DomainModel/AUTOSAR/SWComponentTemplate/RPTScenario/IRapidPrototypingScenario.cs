using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    /// <summary>
    /// The interface of <see cref="RapidPrototypingScenario"/>.
    /// </summary>
    public interface IRapidPrototypingScenario : IARElement
    {
    }
}
