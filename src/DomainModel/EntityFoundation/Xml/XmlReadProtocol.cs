using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// The protocol of one ARXML read into a project file: it assigns the splits read to the file,
    /// decides which file carries an element's non-split content, and collects what the read
    /// reports.
    /// </summary>
    public class XmlReadProtocol
    {
        private readonly bool importMode;

        private readonly List<RawMessage> messages = new List<RawMessage>();

        /// <summary>
        /// Creates the protocol of a read.
        /// </summary>
        /// <param name="autosarProjectFile">The project file that is read.</param>
        /// <param name="importMode">True if the content is imported: it replaces the elements' content instead of adding splits.</param>
        public XmlReadProtocol(IAutosarProjectFile autosarProjectFile, bool importMode = false)
        {
            this.AutosarProjectFile = autosarProjectFile ?? throw new ArgumentNullException(nameof(autosarProjectFile));
            this.importMode = importMode;
        }

        /// <summary>
        /// Gets the project file that is read.
        /// </summary>
        public IAutosarProjectFile AutosarProjectFile { get; }

        /// <summary>
        /// Gets the messages the read reported.
        /// </summary>
        public IReadOnlyList<RawMessage> Messages
        {
            get { return this.messages; }
        }

        /// <summary>
        /// Tells whether the content is imported: elements not found in the read are removed even
        /// if they are splitable.
        /// </summary>
        public bool ImportMode()
        {
            return this.importMode;
        }

        /// <summary>
        /// Assigns the split of the carrier read from the node to the file and decides whether the
        /// file carries the carrier's non-split content (is its main split carrier): always on
        /// import or for carriers that are not splitable; otherwise if the node holds non-split
        /// content and no other file carries it yet.
        /// </summary>
        /// <param name="node">The XML node of the carrier.</param>
        /// <param name="carrier">The carrier.</param>
        /// <returns>True if properties missing in the node are to be cleared.</returns>
        public bool HandleMainSplitCarrier(XElement node, ISplitCarrier carrier)
        {
            if (node == null)
            {
                throw new ArgumentNullException(nameof(node));
            }
            if (carrier == null)
            {
                throw new ArgumentNullException(nameof(carrier));
            }
            this.HandleSplit(carrier);
            if (this.importMode || !carrier.IsSplitable)
            {
                return true;
            }
            var main = carrier.MainSplitCarrierRef.Value;
            if (main == this.AutosarProjectFile)
            {
                return true;
            }
            if (main == null && carrier is BaseElement element && element.InternalHasNonSplits(node))
            {
                carrier.MainSplitCarrierRef.Set(this.AutosarProjectFile);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Assigns a splittable element that was read to the file, unless the element itself (not
        /// its owner) is in the file already.
        /// </summary>
        /// <param name="splittable">The element read.</param>
        public void HandleSplit(ISplittable splittable)
        {
            if (splittable == null)
            {
                throw new ArgumentNullException(nameof(splittable));
            }
            splittable.TouchedByXmlRead = true;
            if (splittable.IsSplitable && !splittable.BareInternalGetAutosarProjectFileRefs().Contains(this.AutosarProjectFile))
            {
                splittable.BareInternalSetAutosarProjectFileRef(this.AutosarProjectFile);
                this.AutosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Add, splittable);
            }
        }

        /// <summary>
        /// Reads a reference of a list whose references may be spread over several files and
        /// adds it, unless the list already holds the path.
        /// </summary>
        /// <param name="node">The reference element.</param>
        /// <param name="descriptor">The list of references.</param>
        public void HandleAutosarReference<T>(XElement node, IARListDescriptor<T> descriptor)
            where T : class
        {
            var path = node.ReadObjectReferenceContent(out var document, out var objectType, out var line, out var xPath);
            foreach (var reference in descriptor.AUTOSARReferences)
            {
                if (reference.AbsolutePath() == path && reference.Index == line)
                {
                    return;
                }
            }
            descriptor.Add(path, document, objectType, line, xPath);
        }

        /// <summary>
        /// Reads a single reference that may be spread over several files.
        /// </summary>
        /// <param name="node">The reference element.</param>
        /// <param name="descriptor">The reference.</param>
        public void HandleAutosarReference<T>(XElement node, IARPropertyDescriptor<T> descriptor)
            where T : class
        {
            var path = node.ReadObjectReferenceContent(out var document, out var objectType, out var line, out var xPath);
            descriptor.Set(path, document, objectType, line, xPath);
        }

        /// <summary>
        /// Reports a property of multiplicity 0..1 that another file already set with a different
        /// split key: the value read now replaced it.
        /// </summary>
        /// <param name="oldSplitKey">The split key of the value before the read, or null.</param>
        /// <param name="newValue">The value read.</param>
        /// <param name="propertyName">The name of the property.</param>
        public void ReportSinglePropertyMultiplicity(string? oldSplitKey, ISplitCarrier? newValue, string propertyName)
        {
            if (string.IsNullOrEmpty(oldSplitKey) || newValue == null)
            {
                return;
            }
            var newSplitKey = newValue.SplitKey();
            if (oldSplitKey != newSplitKey)
            {
                this.messages.Add(FoundationMessages.SinglePropertyMultiplicity(newValue.Owner ?? newValue, propertyName, oldSplitKey, newSplitKey));
            }
        }
    }
}
