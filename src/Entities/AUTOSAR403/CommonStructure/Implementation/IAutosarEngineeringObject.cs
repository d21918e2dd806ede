using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
    /// <summary>
    /// The interface of <see cref="AutosarEngineeringObject"/>.
    /// </summary>
    public interface IAutosarEngineeringObject : IARObject
    {
    }
}
