using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
    /// <summary>
    /// The name of a unit as it is displayed, in one language: text with superscripts and subscripts (SUP, SUB).
    /// </summary>
    public interface ISingleLanguageUnitNames : IARObject
    {
    }
}
