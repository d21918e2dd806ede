using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// The forms <c>((ARObject)this).FillSplitKeyList(list)</c> and <c>arObject.BelongsToAutosarProjectFile(file)</c> that the ARXML writers use.
    /// </summary>
    public static class ARObjectExtensions
    {
        /// <summary>
        /// Adds the descriptors whose content is the element's split key.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="splitKeyList">The set to fill.</param>
        public static void FillSplitKeyList(this ARObject element, HashSet<IBaseDescriptor> splitKeyList)
        {
            element.InternalFillSplitKeyList(splitKeyList);
        }

        /// <summary>
        /// Tests whether the project file holds the element (or a split of it), as <see cref="ARObject.BelongsToAutosarProjectFile"/>.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="file">The project file.</param>
        public static bool BelongsToAutosarProjectFile(this IARObject element, IAutosarProjectFile file)
        {
            return ((ARObject)element).BelongsToAutosarProjectFile(file);
        }
    }
}
