using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// A generic axis type: the parameters that the axes of its kind take (SW-AXIS-TYPE).
    /// </summary>
    public interface ISwAxisType : IARElement
    {
    }
}
