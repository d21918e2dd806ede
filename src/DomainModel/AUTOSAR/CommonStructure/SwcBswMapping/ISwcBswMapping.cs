using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    /// <summary>
    /// A mapping between the internal behavior of a software component and the behavior of a basic software module,
    /// which an implementation refers to (SWC-BSW-MAPPING-REF).
    /// </summary>
    public interface ISwcBswMapping : IARElement
    {
        /// <summary>
        /// Gets the reference to the internal behavior of the software component that the mapping maps (SWC-BEHAVIOR-REF).
        /// </summary>
        IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> SwcBehaviorRef { get; }
    }
}
