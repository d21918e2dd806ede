using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes
{
    /// <summary>
    /// The interface through which other elements use a BaseType.
    /// </summary>
    public interface IBaseType : IARElement
    {
    }
}
