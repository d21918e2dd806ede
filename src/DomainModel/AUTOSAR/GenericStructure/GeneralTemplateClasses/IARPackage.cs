using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A package of an AUTOSAR model: its elements and its sub-packages.
    /// </summary>
    public interface IARPackage : IIdentifiable, ICollectableElement
    {
        /// <summary>
        /// Gets the elements of the package (ELEMENTS).
        /// </summary>
        ARPackageDescriptors.IElementsDescriptor Elements { get; }

        /// <summary>
        /// Gets the sub-packages (AR-PACKAGES).
        /// </summary>
        ICreateableListDescriptor<IARPackage> ArPackages { get; }
    }
}
