using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    /// <summary>
    /// A mapping between the internal behavior of a software component and the behavior of a basic software module,
    /// which an implementation refers to (SWC-BSW-MAPPING-REF).
    /// </summary>
    public interface ISwcBswMapping : IARElement
    {
    }
}
