using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation
{
    /// <summary>
    /// A fragment of a short name (SHORT-NAME-FRAGMENT), written inside its holder's fragment list.
    /// </summary>
    public interface IShortNameFragment : IBaseElement
    {
        /// <summary>
        /// Writes the content of the fragment.
        /// </summary>
        void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor>? splitKeyList = null);
    }
}
