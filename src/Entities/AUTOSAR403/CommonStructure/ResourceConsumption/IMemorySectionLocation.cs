using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="MemorySectionLocation"/>.
    /// </summary>
    public interface IMemorySectionLocation : IARObject
    {
    }
}
