using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An element of a package with a variation point.
    /// </summary>
    public interface IARElement : IPackageableElement
    {
        /// <summary>
        /// Gets the variation point of the element (VARIATION-POINT).
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
