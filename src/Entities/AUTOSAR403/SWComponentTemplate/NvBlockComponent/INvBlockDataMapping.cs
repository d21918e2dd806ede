using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent
{
    /// <summary>
    /// The interface through which other elements use a NvBlockDataMapping.
    /// </summary>
    public interface INvBlockDataMapping : IARObject
    {
    }
}
