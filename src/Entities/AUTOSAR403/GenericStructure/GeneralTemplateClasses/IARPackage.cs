using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARPackageDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A package of the AUTOSAR model: its elements and its sub-packages.
    /// </summary>
    public interface IARPackage : IIdentifiable, ICollectableElement
    {
        /// <summary>The ELEMENTS of the package.</summary>
        IElementsDescriptor Elements { get; }

        /// <summary>The sub-packages (AR-PACKAGES).</summary>
        ICreateableListDescriptor<IARPackage> ArPackages { get; }
    }
}
