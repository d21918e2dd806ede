/*
 * Holds an annotation's label, origin and text, and lets the ORM manage these three fields in its
 * own numbered slots. Each public property builds a descriptor on first use, and the descriptor
 * reads and writes through the static OpenAccessEnhanced accessors. Those accessors use the raw
 * field when no state manager is attached, and route through the StateManager otherwise.
 * ReadFromXml and WriteToXml run the base class first, then handle LABEL, ANNOTATION-ORIGIN and
 * ANNOTATION-TEXT in that fixed order. The slot numbers are offsets from the field count that
 * ARObject reports in the static constructor.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An annotation: its LABEL, its ANNOTATION-ORIGIN and its ANNOTATION-TEXT (a documentation
    /// block), read and written before the content of the derived class.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class GeneralAnnotation : ARObject
    {
        /// <summary>
        /// The count of managed fields that ARObject reports, set once in the static constructor;
        /// this class's slots start here. If it were 4, label would be slot 4, annotationOrigin 5
        /// and annotationText 6.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// The number of slots this class adds; it has to stay equal to the three fields and to
        /// cases 0 to 2 in OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 3;

        private MultilanguageLongName label;
        private string annotationOrigin;
        private DocumentationBlock annotationText;

        /// <summary>
        /// The descriptor caches are excluded from persistence and start null; each getter fills
        /// its cache on first access.
        /// </summary>
        [TransientField]
        private ICreateablePropertyDescriptor<IMultilanguageLongName> labelDescriptor;

        [TransientField]
        private IPrimitiveDescriptor<string> annotationOriginDescriptor;

        [TransientField]
        private ICreateablePropertyDescriptor<IDocumentationBlock> annotationTextDescriptor;

        /// <summary>
        /// Registers the three fields with the persistence registry by their reflected names, so
        /// each name string must match a field declared below. The inherited count is read first
        /// because every slot offset depends on it.
        /// </summary>
        static GeneralAnnotation()
        {
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(GeneralAnnotation).GetField("label", Fields), false, false, false, "Label"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(GeneralAnnotation).GetField("annotationOrigin", Fields), false, true, false, "AnnotationOrigin"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(GeneralAnnotation).GetField("annotationText", Fields), false, false, false, "AnnotationText"),
            };
            PersistentClassesRegistry.RegisterType(typeof(GeneralAnnotation), null, fields, typeof(ARObject));
        }

        /// <summary>
        /// Parameterless constructor for the ORM to create instances; model code uses the owner or
        /// copy constructors.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected GeneralAnnotation()
        {
        }

        protected GeneralAnnotation(BaseElement owner)
            : base(owner)
        {
        }

        protected GeneralAnnotation(GeneralAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The LABEL; null if none is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IMultilanguageLongName> Label
        {
            get
            {
                // The `??` assignment builds the descriptor once and reuses it afterwards. The
                // descriptor's getter and setter go through the static accessors, so reads and
                // writes respect the state manager, and its factory creates a
                // MultilanguageLongName owned by the annotation being edited.
                return this.labelDescriptor ?? (this.labelDescriptor = new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>(
                    "Label", this, owner => OpenAccessEnhancedGetlabel((GeneralAnnotation)owner), (owner, value) => OpenAccessEnhancedSetlabel((GeneralAnnotation)owner, value), owner => new MultilanguageLongName(owner), new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>.Checks(), true, false));
            }
        }

        /// <summary>The ANNOTATION-ORIGIN; null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> AnnotationOrigin
        {
            get
            {
                // Same caching pattern as Label, but with a primitive descriptor, since the origin
                // is a plain string with no factory.
                return this.annotationOriginDescriptor ?? (this.annotationOriginDescriptor = new PrimitiveDescriptor<string>(
                    "AnnotationOrigin", this, owner => OpenAccessEnhancedGetannotationOrigin((GeneralAnnotation)owner), (owner, value) => OpenAccessEnhancedSetannotationOrigin((GeneralAnnotation)owner, value), new PrimitiveDescriptor<string>.Checks(), true, false));
            }
        }

        /// <summary>The ANNOTATION-TEXT; null if none is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> AnnotationText
        {
            get
            {
                return this.annotationTextDescriptor ?? (this.annotationTextDescriptor = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                    "AnnotationText", this, owner => OpenAccessEnhancedGetannotationText((GeneralAnnotation)owner), (owner, value) => OpenAccessEnhancedSetannotationText((GeneralAnnotation)owner, value), owner => new DocumentationBlock(owner), new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks(), true, false));
            }
        }

        /// <summary>
        /// Reads the three elements once each, in sequence after the base content, so they must
        /// appear in the XML as LABEL, ANNOTATION-ORIGIN, ANNOTATION-TEXT; an element out of that
        /// order is not picked up here.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            if (reader.IsStartElement("LABEL", reader.NamespaceURI))
            {
                // Reuses the existing label object if there is one and creates a new one only when
                // none is set, so rereading updates the label in place.
                ARObject child = (ARObject)this.Label.Value ?? (ARObject)this.Label.SetNew();
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.Label.Value != null)
            {
                // A missing LABEL clears any label left from before, so after reading the object
                // matches the XML.
                this.Label.Clear();
            }

            // The origin is reset before the check, so a missing ANNOTATION-ORIGIN leaves it null
            // rather than keeping the old value.
            OpenAccessEnhancedSetannotationOrigin(this, null);
            if (reader.IsStartElement("ANNOTATION-ORIGIN", reader.NamespaceURI))
            {
                // ReadElementContentAsString consumes the whole element, and MoveToContent then
                // puts the reader on the next content node for the ANNOTATION-TEXT check.
                OpenAccessEnhancedSetannotationOrigin(this, reader.ReadElementContentAsString());
                reader.MoveToContent();
            }

            if (reader.IsStartElement("ANNOTATION-TEXT", reader.NamespaceURI))
            {
                // Same reuse-or-create step as for LABEL, applied to the documentation block.
                ARObject child = (ARObject)this.AnnotationText.Value ?? (ARObject)this.AnnotationText.SetNew();
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.AnnotationText.Value != null)
            {
                this.AnnotationText.Clear();
            }
        }

        /// <summary>
        /// Writes each element only when its value is non-null, in the same order that ReadFromXml
        /// expects, so a write followed by a read restores the same values. Values come through the
        /// accessors, so fields held by the state manager are fetched too.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            MultilanguageLongName value = OpenAccessEnhancedGetlabel(this);
            if (value != null)
            {
                writer.WriteStartElement("LABEL");
                value.WriteToXml(writer);
                writer.WriteEndElement();
            }

            if (OpenAccessEnhancedGetannotationOrigin(this) != null)
            {
                writer.WriteElementString("ANNOTATION-ORIGIN", OpenAccessEnhancedGetannotationOrigin(this));
            }

            DocumentationBlock text = OpenAccessEnhancedGetannotationText(this);
            if (text != null)
            {
                writer.WriteStartElement("ANNOTATION-TEXT");
                text.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultilanguageLongName OpenAccessEnhancedGetlabel(GeneralAnnotation owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // The field holds the current value when the object has no state manager or the slot
            // is already loaded; otherwise the state manager supplies it, given the field's
            // current value.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.label;
            }

            return (MultilanguageLongName)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.label);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlabel(GeneralAnnotation owner, MultilanguageLongName value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // An object that is not managed takes the value directly. A managed one passes both
            // the old and the new value to SetObjectField, so the state manager sees the change.
            if (stateManager == null)
            {
                owner.label = value;
                return;
            }

            stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.label, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetannotationOrigin(GeneralAnnotation owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Unlike the label and text accessors, this string getter also reads the field
            // directly when OpenAccessEnhancedFlags is zero or less.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
            {
                return owner.annotationOrigin;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.annotationOrigin);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetannotationOrigin(GeneralAnnotation owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // This string setter writes the field directly when OpenAccessEnhancedFlags is exactly
            // zero or there is no state manager.
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.annotationOrigin = value;
                return;
            }

            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.annotationOrigin, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DocumentationBlock OpenAccessEnhancedGetannotationText(GeneralAnnotation owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Same load check as the label getter, on slot offset 2.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 2))
            {
                return owner.annotationText;
            }

            return (DocumentationBlock)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.annotationText);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetannotationText(GeneralAnnotation owner, DocumentationBlock value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Same direct-or-managed write as the label setter, on slot offset 2.
            if (stateManager == null)
            {
                owner.annotationText = value;
                return;
            }

            stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.annotationText, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Turns the absolute slot number into this class's local index; indexes 0 to 2 are
            // handled here and every other number goes to the base class. With 4 inherited fields,
            // fieldNumber 5 gives case 1 and the field set is annotationOrigin.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Stores the value that the state manager supplies straight into the field,
                    // bypassing the accessors so that no change is recorded.
                    this.label = (MultilanguageLongName)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.annotationOrigin = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this.annotationText = (DocumentationBlock)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of OpenAccessEnhancedReplaceField: hands the raw field value for the
            // given slot to the state manager, using the same offset mapping.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.label);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.annotationOrigin);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.annotationText);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
