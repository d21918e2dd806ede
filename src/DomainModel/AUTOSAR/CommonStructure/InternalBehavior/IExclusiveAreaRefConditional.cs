using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ExclusiveAreaRefConditional"/>.
    /// </summary>
    public interface IExclusiveAreaRefConditional : IARObject, ISplitCarrier
    {
        /// <summary>
        /// Gets the exclusive area (EXCLUSIVE-AREA-REF).
        /// </summary>
        IARPropertyDescriptor<IExclusiveArea> ExclusiveAreaRef { get; }
    }
}
