using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ImplicitCommunicationBehavior
{
    /// <summary>
    /// The interface of <see cref="ConsistencyNeeds"/>.
    /// </summary>
    public interface IConsistencyNeeds : IIdentifiable, ISplitCarrier
    {
        /// <summary>
        /// Gets the variation point of the consistency needs (VARIATION-POINT).
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
