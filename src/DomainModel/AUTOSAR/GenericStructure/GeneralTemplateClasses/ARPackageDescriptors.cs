using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="ARPackage"/>.
    /// </summary>
    public static partial class ARPackageDescriptors
    {
        /// <summary>
        /// The elements of a package: each element class of the package's ELEMENTS is created from its XML tag.
        /// </summary>
        public partial interface IElementsDescriptor : IListDescriptor<IPackageableElement>
        {
            /// <summary>
            /// Checks whether an element of the class with the given XML tag may be added.
            /// </summary>
            ElementCheckResult CheckAddNew(string tag);

            /// <summary>
            /// Adds a new element of the class with the given XML tag.
            /// </summary>
            ElementCheckResult TryAddNew(string tag, out IPackageableElement value, bool configure = false);

            /// <summary>
            /// Adds a new element of the class with the given XML tag.
            /// </summary>
            IPackageableElement AddNew(string tag, bool configure = false);
        }
    }
}
