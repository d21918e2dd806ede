using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface through which other elements use a TextTableMapping.
    /// </summary>
    public interface ITextTableMapping : IARObject
    {
    }
}
