using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration
{
    /// <summary>
    /// The interface of <see cref="TriggerRefConditional"/>.
    /// </summary>
    public interface ITriggerRefConditional : IARObject
    {
        /// <summary>
        /// Gets TriggerRef.
        /// </summary>
        IARPropertyDescriptor<ITrigger> TriggerRef { get; }
    }
}
