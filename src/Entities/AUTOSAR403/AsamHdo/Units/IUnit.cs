using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units
{
    /// <summary>
    /// The interface through which other elements use an Unit.
    /// </summary>
    public interface IUnit : IARElement
    {
    }
}
