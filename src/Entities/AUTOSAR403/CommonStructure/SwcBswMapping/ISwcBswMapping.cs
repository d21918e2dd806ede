using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.SwcBswMapping
{
    /// <summary>
    /// The interface of <see cref="SwcBswMapping"/>.
    /// </summary>
    public interface ISwcBswMapping : IARElement
    {
    }
}
