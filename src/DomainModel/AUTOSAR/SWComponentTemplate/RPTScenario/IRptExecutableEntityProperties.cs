using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    /// <summary>
    /// The interface of <see cref="RptExecutableEntityProperties"/>.
    /// </summary>
    public interface IRptExecutableEntityProperties : IARObject
    {
    }
}
