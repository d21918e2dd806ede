/*
 * Holds the root of an ARXML model and reads or writes it as a whole document. ReadDocument makes
 * sure whitespace is skipped, checks the root element, lets ReadFromXml take the leading
 * ADMIN-DATA/INTRODUCTION text and then the packages, and resolves references last. WriteDocument
 * writes the declaration, namespaces and schema location, then WriteToXml writes the same two
 * parts in the same order. The two persisted fields are reached through static get/set helpers,
 * which use the OpenAccess state manager when the object has one and the plain field otherwise.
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

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure
{
    /// <summary>
    /// The root of an ARXML document (the AUTOSAR element of the 4.0 schema): its top-level
    /// packages, after its ADMIN-DATA and INTRODUCTION (kept as their XML text). Elements refer to
    /// each other by their AUTOSAR paths from here.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class AUTOSAR : ARObject, IAUTOSAR
    {
        /// <summary>The namespace of the AUTOSAR 4.0 schema.</summary>
        public const string Namespace = "http://autosar.org/schema/r4.0";

        /// <summary>The schema location that a written document names.</summary>
        public const string SchemaLocation = "http://autosar.org/schema/r4.0 AUTOSAR_4-0-3.xsd";

        private const string XsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>
        /// Number of persisted fields of the base classes; this class numbers its own fields after
        /// them, so arPackages is that number plus 0 and leadingContent that number plus 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 2;

        private IList<ARPackage> arPackages = new List<ARPackage>();
        private string leadingContent;

        [TransientField]
        private ICreateableListDescriptor<IARPackage> arPackagesDescriptor;

        [TransientField]
        private IPrimitiveDescriptor<string> leadingContentXmlDescriptor;

        static AUTOSAR()
        {
            // Must run before the registration below, because every slot number of this class is
            // offset by this count.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(AUTOSAR).GetField("arPackages", Fields), false, false, false, "ArPackages"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(AUTOSAR).GetField("leadingContent", Fields), false, true, false, "LeadingContentXml"),
            };
            // Registers both fields under the names that the descriptors use, with ARObject as the
            // base type and a factory that calls the ORM-only constructor.
            PersistentClassesRegistry.RegisterType(typeof(AUTOSAR), null, fields, typeof(ARObject), () => new AUTOSAR());
        }

        [Obsolete("Only ORM purposes")]
        protected AUTOSAR()
        {
        }

        /// <summary>A new root in <paramref name="owner"/> (the project, or null for a standalone root).</summary>
        public AUTOSAR(BaseElement owner)
            : base(owner)
        {
        }

        protected AUTOSAR(AUTOSAR source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The top-level packages (AR-PACKAGES).</summary>
        [UncheckedGetter]
        public ICreateableListDescriptor<IARPackage> ArPackages
        {
            get
            {
                // The ?? assignment builds the descriptor once and reuses it; its getter goes
                // through OpenAccessEnhancedGetarPackages so a package list not yet loaded is
                // fetched, and new entries are created as ARPackage with this root as owner.
                return this.arPackagesDescriptor ?? (this.arPackagesDescriptor = new CreateableListDescriptor<IARPackage, ARPackage>(
                    "ArPackages", this, owner => OpenAccessEnhancedGetarPackages((AUTOSAR)owner), owner => new ARPackage(owner), new CreateableListDescriptor<IARPackage, ARPackage>.Checks(), true));
            }
        }

        /// <summary>The ADMIN-DATA and INTRODUCTION elements as XML text; null if there are none.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> LeadingContentXml
        {
            get
            {
                // Same lazy pattern; reads and writes both pass through the static helpers, so a
                // change reaches the state manager when one is attached.
                return this.leadingContentXmlDescriptor ?? (this.leadingContentXmlDescriptor = new PrimitiveDescriptor<string>(
                    "LeadingContentXml", this, owner => OpenAccessEnhancedGetleadingContent((AUTOSAR)owner), (owner, value) => OpenAccessEnhancedSetleadingContent((AUTOSAR)owner, value), new PrimitiveDescriptor<string>.Checks(), false, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AUTOSAR(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads a whole ARXML document: the reader stands before or on its AUTOSAR element. The
        /// packages of the document update those of the same short name; the others are deleted.
        /// </summary>
        public void ReadDocument(XmlReader reader)
        {
            // The element classes test each child with IsStartElement(name, reader.NamespaceURI),
            // which needs the reader on the child, not on the whitespace before it.
            if (reader.Settings == null || !reader.Settings.IgnoreWhitespace)
            {
                // Wraps a reader that keeps whitespace; the wrapper reads from the old reader, so
                // the caller's position carries over.
                reader = XmlReader.Create(reader, new XmlReaderSettings { IgnoreWhitespace = true });
            }

            // Skips the XML declaration, comments and whitespace so the test below sees the first
            // element.
            reader.MoveToContent();
            // Compares the qualified name, so a prefixed root such as ar:AUTOSAR is refused as
            // well as any other element.
            if (!reader.IsStartElement("AUTOSAR"))
            {
                throw new XmlException("The document's root element is " + reader.LocalName + ", not AUTOSAR.");
            }

            this.ReadFromXml(reader);
            // Runs after the whole tree is read, so a reference can be resolved to an element that
            // appears later in the document.
            ObjectReference.ResolveAll(this);
        }

        /// <summary>Writes the root as a whole ARXML document in the AUTOSAR 4.0 namespace.</summary>
        public void WriteDocument(XmlWriter writer)
        {
            writer.WriteStartDocument();
            writer.WriteStartElement("AUTOSAR", Namespace);
            writer.WriteAttributeString("xmlns", Namespace);
            writer.WriteAttributeString("xmlns", "xsi", null, XsiNamespace);
            writer.WriteAttributeString("xsi", "schemaLocation", XsiNamespace, SchemaLocation);
            this.WriteToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // An empty AUTOSAR element has no children, so the leading content is cleared instead
            // of read; otherwise ADMIN-DATA and INTRODUCTION are taken as XML text when present,
            // before the packages that follow them.
            OpenAccessEnhancedSetleadingContent(this, header.IsEmpty ? null : XmlFragment.ReadIfPresent(reader, "ADMIN-DATA", "INTRODUCTION"));
            ARPackage.ReadArPackages(reader, this.ArPackages);
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Written in the same order as ReadFromXml reads, leading content before AR-PACKAGES,
            // so a written document can be read back.
            XmlFragment.Write(writer, OpenAccessEnhancedGetleadingContent(this));
            IdentifiableListXml.Write(writer, "AR-PACKAGES", OpenAccessEnhancedGetarPackages(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ARPackage> OpenAccessEnhancedGetarPackages(AUTOSAR owner)
        {
            // Without a state manager the field is returned as it is; the same holds once the slot
            // is loaded, otherwise the state manager supplies the value.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.arPackages;
            }

            return (IList<ARPackage>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.arPackages);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetleadingContent(AUTOSAR owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Unlike the list getter, this also reads the field directly when the flags are zero
            // or below.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
            {
                return owner.leadingContent;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.leadingContent);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetleadingContent(AUTOSAR owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Writes the field directly when the flags are zero or no state manager is attached;
            // otherwise the state manager receives both the old and the new value.
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.leadingContent = value;
                return;
            }

            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.leadingContent, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses start numbering after this total; for example, if ARObject manages 5
            // fields, this class uses slots 5 and 6 and returns 7.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Turns the absolute slot number into this class's index: with 5 inherited fields, 5
            // replaces arPackages, 6 replaces leadingContent and any other number goes to the base
            // class.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.arPackages = (IList<ARPackage>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
            }
            else if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 1)
            {
                this.leadingContent = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            }
            else
            {
                base.OpenAccessEnhancedReplaceField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.arPackages);
            }
            else if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 1)
            {
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.leadingContent);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // A memberwise clone would share the source's list object, so the clone gets its own
            // empty list; the leading content string is kept.
            var clone = (AUTOSAR)base.OpenAccessEnhancedMemberwiseClone();
            clone.arPackages = new List<ARPackage>();
            return clone;
        }
    }
}
