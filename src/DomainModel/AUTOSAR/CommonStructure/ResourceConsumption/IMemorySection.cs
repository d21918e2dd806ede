using torneTec;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="MemorySection"/>.
    /// </summary>
    public interface IMemorySection : IIdentifiable, ISplitCarrier
    {
        /// <summary>
        /// Descriptor for attribute Symbol Name Pattern
        /// </summary>
        IPrimitiveDescriptor<string> SymbolNamePattern { get; }

        /// <summary>
        /// Descriptor for multi-value sub-element Options
        /// </summary>
        IPrimitiveListDescriptor<string> Options { get; }

        /// <summary>
        /// Descriptor for optional sub-element Symbol
        /// </summary>
        IPrimitiveDescriptor<string> Symbol { get; }

        /// <summary>
        /// Descriptor for optional, creatable sub-element VariationPoint
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
