using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="PortPrototypeRefConditional"/>.
    /// </summary>
    public interface IPortPrototypeRefConditional : IARObject, ISplitCarrier
    {
        /// <summary>
        /// Gets the port prototype (PORT-PROTOTYPE-REF).
        /// </summary>
        IARPropertyDescriptor<IPortPrototype> PortPrototypeRef { get; }

        /// <summary>
        /// Gets the variation point (VARIATION-POINT).
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
