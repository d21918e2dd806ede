using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Implicit base of all AUTOSAR classes: the checksum and timestamp attributes and the ARXML reading and writing.
    /// </summary>
    public interface IARObject : IBaseElement
    {
        /// <summary>
        /// Gets the checksum (attribute S).
        /// </summary>
        IPrimitiveDescriptor<string> S { get; }

        /// <summary>
        /// Gets the timestamp (attribute T).
        /// </summary>
        IPrimitiveDescriptor<DateTime?> T { get; }


        /// <summary>
        /// Writes the content of the element (its attributes and child elements) to the open XML element of the writer.
        /// </summary>
        void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null);

        /// <summary>
        /// Removes the content that does not belong to the split key of the element.
        /// </summary>
        void DeleteNonSplitProperties();
    }
}
