using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="ExecutionTime"/>.
    /// </summary>
    public interface IExecutionTime : IIdentifiable, ISplitCarrier
    {
        /// <summary>
        /// Descriptor for the &lt;EXCLUSIVE-AREA-REF&gt; element.
        /// </summary>
        IARPropertyDescriptor<IExclusiveArea> ExclusiveAreaRef { get; }

        /// <summary>
        /// Descriptor for the &lt;VARIATION-POINT&gt; element.
        /// </summary>
        ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint { get; }
    }
}
