using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An identifiable element that stands in the ELEMENTS of a package.
    /// </summary>
    public interface IPackageableElement : IIdentifiable, ICollectableElement
    {
        /// <summary>The ARXML file of the project that holds the element; null if none does.</summary>
        IPrimitiveDescriptor<IARFile> ArFileRef { get; }
    }
}
