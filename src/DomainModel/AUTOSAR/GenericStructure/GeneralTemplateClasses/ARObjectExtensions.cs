using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// The form <c>((ARObject)this).FillSplitKeyList(list)</c> that the ARXML writers use.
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
    }
}
