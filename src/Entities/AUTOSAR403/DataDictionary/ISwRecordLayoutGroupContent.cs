using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The interface of <see cref="SwRecordLayoutGroupContent"/>.
    /// </summary>
    public interface ISwRecordLayoutGroupContent : IARObject
    {
    }
}
