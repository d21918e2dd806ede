using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="ApplicationArrayElement"/>.
    /// </summary>
    public interface IApplicationArrayElement : IApplicationCompositeElementDataPrototype
    {
        /// <summary>
        /// See <see cref="ApplicationArrayElement.ArraySizeSemantics"/>.
        /// </summary>
        IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics { get; }

        /// <summary>
        /// See <see cref="ApplicationArrayElement.MaxNumberOfElements"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> MaxNumberOfElements { get; }
    }
}
