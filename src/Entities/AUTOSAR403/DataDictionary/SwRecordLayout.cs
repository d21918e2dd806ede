/*
 * Models a record layout that holds at most one record layout group, reached through a descriptor
 * built on first use over a private field. Reading fills or clears that group from the element
 * after the base header. Writing emits the group only when it is set, and copying goes through the
 * protected copy constructor.
 */
using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// A record layout (SW-RECORD-LAYOUT): how the values of a calibration parameter lie in
    /// memory, given by its SW-RECORD-LAYOUT-GROUP.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class SwRecordLayout : ARElement, ISwRecordLayout
    {
        /// <summary>
        /// The group itself, or null when the layout has none. The descriptor's delegates and
        /// WriteToXml use this field directly.
        /// </summary>
        private SwRecordLayoutGroup swRecordLayoutGroup;

        /// <summary>
        /// Marked transient so it is not stored; the descriptor is built again on first access
        /// after loading.
        /// </summary>
        [TransientField]
        private ICreateablePropertyDescriptor<ISwRecordLayoutGroup> swRecordLayoutGroupDescriptor;

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected SwRecordLayout()
        {
        }

        /// <summary>A new record layout of <paramref name="owner"/> with a generated default name unique within it.</summary>
        public SwRecordLayout(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "SwRecordLayout"), owner)
        {
        }

        /// <summary>A new record layout named <paramref name="name"/> of <paramref name="owner"/>.</summary>
        public SwRecordLayout(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected SwRecordLayout(SwRecordLayout source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The group that lays out the values (SW-RECORD-LAYOUT-GROUP).</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<ISwRecordLayoutGroup> SwRecordLayoutGroup
        {
            get
            {
                // The descriptor is created on first use and then reused, so every caller gets the
                // same instance for this layout.
                if (swRecordLayoutGroupDescriptor == null)
                {
                    // The getter and setter cast the owner to reach the private field, and the
                    // factory creates a new group owned by this layout.
                    swRecordLayoutGroupDescriptor = new CreateablePropertyDescriptor<ISwRecordLayoutGroup, SwRecordLayoutGroup>(
                        "SwRecordLayoutGroup",
                        this,
                        delegate(BaseElement owner) { return ((SwRecordLayout)owner).swRecordLayoutGroup; },
                        delegate(BaseElement owner, SwRecordLayoutGroup value) { ((SwRecordLayout)owner).swRecordLayoutGroup = value; },
                        delegate(BaseElement owner) { return new SwRecordLayoutGroup(owner); },
                        new CreateablePropertyDescriptor<ISwRecordLayoutGroup, SwRecordLayoutGroup>.Checks(),
                        true,
                        false);
                }
                return swRecordLayoutGroupDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwRecordLayout(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads the shared header elements first and leaves the reader on the first
            // element after them.
            base.ReadFromXml(reader, header);
            if (reader.IsStartElement("SW-RECORD-LAYOUT-GROUP", reader.NamespaceURI))
            {
                // An existing group is reused and read into; otherwise a new one is created first.
                // Reading into a loaded layout therefore updates it in place.
                ARObject group = (ARObject)SwRecordLayoutGroup.Value ?? (ARObject)SwRecordLayoutGroup.SetNew();
                group.ReadFromXml(reader);
                // Moves the reader past the group element to the node after it.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwRecordLayoutGroup.Value != null)
            {
                // When the input has no group element, any group left from earlier is removed so
                // the object matches what was read.
                SwRecordLayoutGroup.Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // A null field means no group, so no element is written; reading that output back
            // clears the group.
            if (swRecordLayoutGroup != null)
            {
                writer.WriteStartElement("SW-RECORD-LAYOUT-GROUP");
                swRecordLayoutGroup.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
