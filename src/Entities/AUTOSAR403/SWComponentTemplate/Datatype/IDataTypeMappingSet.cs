using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface through which other elements use a DataTypeMappingSet.
    /// </summary>
    public interface IDataTypeMappingSet : IARElement
    {
    }
}
