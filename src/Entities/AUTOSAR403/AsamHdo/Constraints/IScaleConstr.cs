using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints
{
    /// <summary>
    /// The interface through which other elements use a ScaleConstr.
    /// </summary>
    public interface IScaleConstr : IARObject
    {
    }
}
