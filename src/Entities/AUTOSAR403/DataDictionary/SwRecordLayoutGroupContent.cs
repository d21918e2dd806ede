/*
 * Holds the children of a record layout group in three typed lists: references, SW-RECORD-LAYOUT-V
 * entries and nested groups. A fourth list of mixed content entries records their document order.
 * Each list is exposed through a descriptor built on first use, and every descriptor reads its
 * list through a static accessor that lets the ORM load the field on demand. The three list
 * descriptors are also handed the shared MixedContent descriptor. Reading fills the lists from
 * consecutive sibling elements, and writing walks the mixed content so the output keeps the stored
 * order. The static constructor registers the four fields with the ORM under slot numbers that the
 * accessors and the field switches must all repeat.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The nested layouts of a record layout group (SW-RECORD-LAYOUT-GROUP-CONTENT): any number of
    /// SW-RECORD-LAYOUT-REF, SW-RECORD-LAYOUT-V and SW-RECORD-LAYOUT-GROUP children, in any order,
    /// that follow the group's own elements without a wrapper element. The three lists share the
    /// mixed content, which keeps the children in document order.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class SwRecordLayoutGroupContent : ARObject, ISwRecordLayoutGroupContent, IReadWriteXml
    {
        /// <summary>
        /// The number of managed fields declared by ARObject, set in the static constructor. This
        /// class's slots start at this number, so field number = this value + slot.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// One slot per persisted list. It must match the four entries registered in the static
        /// constructor and the four cases in each switch below.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 4;

        /// <summary>
        /// The document order of all children. It is walked by WriteToXml and is shared with the
        /// three list descriptors.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();
        private IList<SwRecordLayoutGroup> swRecordLayoutGroup = new List<SwRecordLayoutGroup>();
        private IList<ObjectReference> swRecordLayoutRef = new List<ObjectReference>();
        private IList<SwRecordLayoutV> swRecordLayoutV = new List<SwRecordLayoutV>();

        /// <summary>
        /// Transient descriptor caches are not stored and are rebuilt on first access after
        /// loading.
        /// </summary>
        [TransientField]
        private IMixedContentDescriptor mixedContentDescriptor;

        [TransientField]
        private ICreateableListDescriptor<ISwRecordLayoutGroup> swRecordLayoutGroupDescriptor;

        [TransientField]
        private IORListDescriptor<ISwRecordLayout> swRecordLayoutRefDescriptor;

        [TransientField]
        private ICreateableListDescriptor<ISwRecordLayoutV> swRecordLayoutVDescriptor;

        static SwRecordLayoutGroupContent()
        {
            // The base count must be known before any slot number is used. For example, if
            // ARObject manages 10 fields, mixedContent is field 10, swRecordLayoutV is field 13,
            // and the managed count is 14.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The array order fixes the slot numbers: mixedContent 0, swRecordLayoutGroup 1,
            // swRecordLayoutRef 2, swRecordLayoutV 3. Changing the order breaks every accessor and
            // switch below.
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutGroupContent).GetField("mixedContent", Fields), false, false, false, "MixedContent"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutGroupContent).GetField("swRecordLayoutGroup", Fields), false, false, false, "SwRecordLayoutGroup"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutGroupContent).GetField("swRecordLayoutRef", Fields), false, false, false, "SwRecordLayoutRef"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutGroupContent).GetField("swRecordLayoutV", Fields), false, false, false, "SwRecordLayoutV"),
            };
            // Registers the fields with ARObject as the persistent base type and gives the ORM a
            // factory that uses the protected constructor.
            PersistentClassesRegistry.RegisterType(typeof(SwRecordLayoutGroupContent), null, fields, typeof(ARObject), () => new SwRecordLayoutGroupContent());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected SwRecordLayoutGroupContent()
        {
        }

        /// <summary>New, empty content of the group <paramref name="owner"/>.</summary>
        public SwRecordLayoutGroupContent(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>: the base
        /// class copies the three lists, then the mixed content in the source's order.
        /// </summary>
        protected SwRecordLayoutGroupContent(SwRecordLayoutGroupContent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The children in document order.</summary>
        [UncheckedGetter]
        public IMixedContentDescriptor MixedContent
        {
            get
            {
                // The getter goes through OpenAccessEnhancedGetmixedContent, so a stored object's
                // list is loaded before the descriptor uses it.
                return this.mixedContentDescriptor ?? (this.mixedContentDescriptor = new MixedContentDescriptor(
                    "MixedContent", this, owner => OpenAccessEnhancedGetmixedContent((SwRecordLayoutGroupContent)owner), true));
            }
        }

        /// <summary>The SW-RECORD-LAYOUT-REF children: references to record layouts.</summary>
        [UncheckedGetter]
        public IORListDescriptor<ISwRecordLayout> SwRecordLayoutRef
        {
            get
            {
                // The last delegate gives the reference list the shared MixedContent descriptor of
                // the same owner.
                return this.swRecordLayoutRefDescriptor ?? (this.swRecordLayoutRefDescriptor = new ORListDescriptor<ISwRecordLayout>(
                    "SwRecordLayoutRef", this, owner => OpenAccessEnhancedGetswRecordLayoutRef((SwRecordLayoutGroupContent)owner), new ORListDescriptor<ISwRecordLayout>.Checks(), true, owner => ((SwRecordLayoutGroupContent)owner).MixedContent));
            }
        }

        /// <summary>The SW-RECORD-LAYOUT-V children.</summary>
        [UncheckedGetter]
        public ICreateableListDescriptor<ISwRecordLayoutV> SwRecordLayoutV
        {
            get
            {
                // The factory creates each new SW-RECORD-LAYOUT-V with this content as its owner.
                // Like the other lists, it shares the MixedContent descriptor.
                return this.swRecordLayoutVDescriptor ?? (this.swRecordLayoutVDescriptor = new CreateableListDescriptor<ISwRecordLayoutV, SwRecordLayoutV>(
                    "SwRecordLayoutV", this, owner => OpenAccessEnhancedGetswRecordLayoutV((SwRecordLayoutGroupContent)owner), owner => new SwRecordLayoutV((SwRecordLayoutGroupContent)owner), new CreateableListDescriptor<ISwRecordLayoutV, SwRecordLayoutV>.Checks(), true, owner => ((SwRecordLayoutGroupContent)owner).MixedContent));
            }
        }

        /// <summary>The nested SW-RECORD-LAYOUT-GROUP children.</summary>
        [UncheckedGetter]
        public ICreateableListDescriptor<ISwRecordLayoutGroup> SwRecordLayoutGroup
        {
            get
            {
                // A nested group is owned by this content, so groups can nest to any depth through
                // their own content.
                return this.swRecordLayoutGroupDescriptor ?? (this.swRecordLayoutGroupDescriptor = new CreateableListDescriptor<ISwRecordLayoutGroup, SwRecordLayoutGroup>(
                    "SwRecordLayoutGroup", this, owner => OpenAccessEnhancedGetswRecordLayoutGroup((SwRecordLayoutGroupContent)owner), owner => new SwRecordLayoutGroup((SwRecordLayoutGroupContent)owner), new CreateableListDescriptor<ISwRecordLayoutGroup, SwRecordLayoutGroup>.Checks(), true, owner => ((SwRecordLayoutGroupContent)owner).MixedContent));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy is made by the protected copy constructor with newOwner as its container.
            return new SwRecordLayoutGroupContent(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the remaining children of the group where the reader stands: the content has no
        /// start tag of its own, so no header is read. The reading stops at the first element that
        /// is none of the three kinds, or at the group's end tag.
        /// </summary>
        void IReadWriteXml.ReadFromXml(XmlReader reader)
        {
            // The lists are emptied first, so reading replaces the children instead of adding to
            // them.
            this.SwRecordLayoutRef.Clear();
            this.SwRecordLayoutV.Clear();
            this.SwRecordLayoutGroup.Clear();
            // Skips any whitespace or comment nodes so the loop starts on the first child element
            // or on the group's end tag.
            reader.MoveToContent();
            // The loop continues only while the reader stands on an element. Each branch must
            // therefore leave the reader on the next node, or the same element would be read
            // again.
            while (reader.NodeType == XmlNodeType.Element)
            {
                switch (reader.LocalName)
                {
                    case "SW-RECORD-LAYOUT-REF":
                        // Reads the reference's path, target type and base, then adds them to the
                        // reference list as one entry.
                        string path = XmlReaderHelper.ReadObjectReferenceContent(reader, out string destination, out string referenceBase);
                        this.SwRecordLayoutRef.Add(path, destination, referenceBase);
                        break;
                    case "SW-RECORD-LAYOUT-V":
                        ((ARObject)this.SwRecordLayoutV.AddNew()).ReadFromXml(reader);
                        // Moves the reader past the element just read, to the next sibling or to
                        // the group's end tag.
                        XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    case "SW-RECORD-LAYOUT-GROUP":
                        ((ARObject)this.SwRecordLayoutGroup.AddNew()).ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    default:
                        // An element of another kind ends the content. The reader stays on it so
                        // the caller can go on reading from there.
                        return;
                }
            }
        }

        /// <summary>Writes the children in document order, each in its own element.</summary>
        public override void WriteToXml(XmlWriter writer)
        {
            // The base output comes first, and the children follow it directly with no wrapper
            // element.
            base.WriteToXml(writer);
            foreach (MixedContentElement entry in OpenAccessEnhancedGetmixedContent(this))
            {
                // References whose export path is null or empty are skipped, so no empty reference
                // element is written. Every other entry is written under the element name it
                // reports.
                if (!(entry.Value is ObjectReference reference) || !string.IsNullOrEmpty(reference.ReferenceState.ExportInformation.Path))
                {
                    writer.WriteStartElement(entry.XmlElementName());
                    XmlReaderHelper.WriteMixedContent(entry, writer);
                    writer.WriteEndElement();
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<MixedContentElement> OpenAccessEnhancedGetmixedContent(SwRecordLayoutGroupContent owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // With no state manager the object is not managed by the ORM, and the field is
            // returned as it is. The field is also returned directly when it is already loaded;
            // otherwise the state manager supplies it, passing the current value along.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.mixedContent;
            }

            // Slot 0 is mixedContent. The other three accessors follow the same pattern with slots
            // 1 to 3.
            return (IList<MixedContentElement>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.mixedContent);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<SwRecordLayoutGroup> OpenAccessEnhancedGetswRecordLayoutGroup(SwRecordLayoutGroupContent owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
            {
                return owner.swRecordLayoutGroup;
            }

            return (IList<SwRecordLayoutGroup>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.swRecordLayoutGroup);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGetswRecordLayoutRef(SwRecordLayoutGroupContent owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 2))
            {
                return owner.swRecordLayoutRef;
            }

            return (IList<ObjectReference>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.swRecordLayoutRef);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<SwRecordLayoutV> OpenAccessEnhancedGetswRecordLayoutV(SwRecordLayoutGroupContent owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 3))
            {
                return owner.swRecordLayoutV;
            }

            return (IList<SwRecordLayoutV>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.swRecordLayoutV);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Adds this class's four slots to the inherited count. A subclass would number its own
            // fields from this result.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the ORM's field number into a local slot.
            // Numbers outside 0 to 3 belong to ARObject and go to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The ORM supplies the value for the slot being replaced, for example when it
                    // loads or refreshes the field.
                    this.mixedContent = (IList<MixedContentElement>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.swRecordLayoutGroup = (IList<SwRecordLayoutGroup>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.swRecordLayoutRef = (IList<ObjectReference>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    this.swRecordLayoutV = (IList<SwRecordLayoutV>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Hands the current value of the requested slot to the state manager, using the same
            // slot numbering as ReplaceField.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mixedContent);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swRecordLayoutGroup);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swRecordLayoutRef);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swRecordLayoutV);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The base clone copies the field references, so the lists would otherwise be shared
            // with this object.
            var clone = (SwRecordLayoutGroupContent)base.OpenAccessEnhancedMemberwiseClone();
            // Each list is copied into a new List, so changes to the clone's lists do not reach
            // this object. The elements themselves are the same objects in both.
            clone.mixedContent = new List<MixedContentElement>(this.mixedContent);
            clone.swRecordLayoutGroup = new List<SwRecordLayoutGroup>(this.swRecordLayoutGroup);
            clone.swRecordLayoutRef = new List<ObjectReference>(this.swRecordLayoutRef);
            clone.swRecordLayoutV = new List<SwRecordLayoutV>(this.swRecordLayoutV);
            return clone;
        }
    }
}
