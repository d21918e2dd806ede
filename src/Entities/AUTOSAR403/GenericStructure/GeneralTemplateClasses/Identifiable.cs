/*
 * Keeps the documentation content shared by identifiable ARXML elements (DESC, CATEGORY,
 * ADMIN-DATA, INTRODUCTION, ANNOTATIONS and the UUID attribute) in six fields persisted by the
 * Telerik OpenAccess runtime, and exposes them through descriptor objects that are built lazily on
 * first access. Outside the ReplaceField and ProvideField callbacks, the fields are read and
 * written through the static OpenAccessEnhanced accessors. These use the field directly when no
 * state manager is attached, and otherwise go through the StateManager at slot number
 * InheritedFieldCount plus 0 to 5. ReadFromXml consumes the child elements in schema order after
 * the base class has read its own, and clears any field whose element is absent. WriteToXml emits
 * the elements in that same order, so written output reads back to the same values. Category
 * values set through the descriptor are checked against GetValidCategories, which derived classes
 * can override.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A referrable element with the content that every identifiable ARXML element has after its
    /// LONG-NAME: DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS, and the UUID attribute
    /// (ADMIN-DATA is kept as its XML text). The category is checked against the
    /// categories that the class allows (<see cref="GetValidCategories"/>).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class Identifiable : MultilanguageReferrable, IIdentifiable
    {
        /// <summary>
        /// Number of managed fields in the base classes; this class numbers its own fields from
        /// here. For example, if the base reports 10, then desc is field 10, category is field 11
        /// and annotations is field 15.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Number of fields this class adds. It has to match the six entries registered in the
        /// static constructor and the cases 0 to 5 in OpenAccessEnhancedReplaceField and
        /// OpenAccessEnhancedProvideField.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 6;

        private MultiLanguageOverviewParagraph desc;
        private string category;
        private string uuid;
        private string adminData;
        private DocumentationBlock introduction;
        /// <summary>
        /// Starts as an empty list, so Annotations and WriteToXml can use Clear and Count on a new
        /// element without a null check.
        /// </summary>
        private IList<Annotation> annotations = new List<Annotation>();

        /// <summary>
        /// The descriptor fields are transient, so the ORM does not store them; each one is created
        /// on the first access to its property and then reused.
        /// </summary>
        [TransientField]
        private ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> descDescriptor;

        [TransientField]
        private IPrimitiveDescriptor<string> categoryDescriptor;

        [TransientField]
        private IPrimitiveDescriptor<string> adminDataXmlDescriptor;

        [TransientField]
        private ICreateablePropertyDescriptor<IDocumentationBlock> introductionDescriptor;

        [TransientField]
        private ICreateableListDescriptor<IAnnotation> annotationsDescriptor;

        static Identifiable()
        {
            // The base count is read once here, before any slot number is used, so this class's
            // field numbers follow directly after those of MultilanguageReferrable.
            OpenAccessEnhancedInheritedFieldCount = MultilanguageReferrable.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The order of these entries matches slot numbers 0 to 5 used by the accessors and the
            // switch statements; the last argument is the property name each field backs.
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(Identifiable).GetField("desc", Fields), false, false, false, "Desc"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(Identifiable).GetField("category", Fields), false, true, false, "Category"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(Identifiable).GetField("uuid", Fields), false, true, false, "Uuid"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(Identifiable).GetField("adminData", Fields), false, true, false, "AdminDataXml"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(Identifiable).GetField("introduction", Fields), false, false, false, "Introduction"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(Identifiable).GetField("annotations", Fields), false, false, false, "Annotations"),
            };
            // No factory is passed here, unlike MultidimensionalTime, because this class is
            // abstract.
            PersistentClassesRegistry.RegisterType(typeof(Identifiable), null, fields, typeof(MultilanguageReferrable));
        }

        /// <summary>
        /// Used by the ORM only; the fields keep their initializers, including the empty
        /// annotations list.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Identifiable()
        {
        }

        protected Identifiable(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected Identifiable(Identifiable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The DESC; null if none is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            get
            {
                // The getter and setter lambdas cast the owner and go through the enhanced
                // accessors, so values can come from the state manager; the factory lambda builds
                // a new paragraph owned by the element when SetNew is called.
                return this.descDescriptor ?? (this.descDescriptor = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>(
                    "Desc", this, owner => OpenAccessEnhancedGetdesc((Identifiable)owner), (owner, value) => OpenAccessEnhancedSetdesc((Identifiable)owner, value), owner => new MultiLanguageOverviewParagraph(owner), new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks(), true, false));
            }
        }

        /// <summary>The CATEGORY; a new value must be one of <see cref="GetValidCategories"/> (or null).</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Category
        {
            get
            {
                // The descriptor is built once; the check is registered as a lambda over the
                // owner, so GetValidCategories is asked at each set and not when the descriptor is
                // built.
                if (this.categoryDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ((Identifiable)owner).CheckCategoryValue(value));
                    this.categoryDescriptor = new PrimitiveDescriptor<string>(
                        "Category", this, owner => OpenAccessEnhancedGetcategory((Identifiable)owner), (owner, value) => OpenAccessEnhancedSetcategory((Identifiable)owner, value), checks, true, false);
                }

                return this.categoryDescriptor;
            }
        }

        /// <summary>The ADMIN-DATA element as XML text; null if there is none.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> AdminDataXml
        {
            get
            {
                // Holds the ADMIN-DATA markup as a plain string, with no check set, so any text is
                // accepted.
                return this.adminDataXmlDescriptor ?? (this.adminDataXmlDescriptor = new PrimitiveDescriptor<string>(
                    "AdminDataXml", this, owner => OpenAccessEnhancedGetadminData((Identifiable)owner), (owner, value) => OpenAccessEnhancedSetadminData((Identifiable)owner, value), new PrimitiveDescriptor<string>.Checks(), false, false));
            }
        }

        /// <summary>The INTRODUCTION; null if none is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Introduction
        {
            get
            {
                return this.introductionDescriptor ?? (this.introductionDescriptor = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>(
                    "Introduction", this, owner => OpenAccessEnhancedGetintroduction((Identifiable)owner), (owner, value) => OpenAccessEnhancedSetintroduction((Identifiable)owner, value), owner => new DocumentationBlock(owner), new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks(), true, false));
            }
        }

        /// <summary>The ANNOTATIONS.</summary>
        [UncheckedGetter]
        public ICreateableListDescriptor<IAnnotation> Annotations
        {
            get
            {
                // Only a getter is given: the descriptor works on the list instance returned by
                // the accessor, and there is no way to swap in another list.
                return this.annotationsDescriptor ?? (this.annotationsDescriptor = new CreateableListDescriptor<IAnnotation, Annotation>(
                    "Annotations", this, owner => OpenAccessEnhancedGetannotations((Identifiable)owner), owner => new Annotation(owner), new CreateableListDescriptor<IAnnotation, Annotation>.Checks(), true));
            }
        }

        /// <summary>The categories that the class allows; null if any category is allowed.</summary>
        public virtual string[] GetValidCategories()
        {
            // Null means no restriction: both CheckCategory and CheckCategoryValue then accept any
            // value.
            return null;
        }

        /// <summary>The category that decides the element's rules: its own CATEGORY unless a class derives it otherwise.</summary>
        public virtual string GetCategory()
        {
            // Reads through the descriptor and therefore through OpenAccessEnhancedGetcategory,
            // which may load the value from the state manager.
            return this.Category.Value;
        }

        /// <summary>Sets the category if it is valid for the element; returns the check result.</summary>
        public virtual ElementCheckResult TrySetCategory(string value)
        {
            // Going through the descriptor runs CheckCategoryValue. For example, with valid
            // categories {"A","B"}, the value "C" gives a CategoryInvalid failure, while null
            // passes.
            return this.Category.TrySet(value);
        }

        /// <summary>Success if the current category is one of the valid categories.</summary>
        public ElementCheckResult CheckCategory()
        {
            string current = this.Category.Value;
            string[] valid = this.GetValidCategories();
            // Unlike CheckCategoryValue, a null current category is not accepted here when a list
            // is given. For example, with valid {"A"} and no category set, Contains(null) is false
            // and the result is a failure.
            if (valid == null || valid.Contains(current))
            {
                return ElementCheckResult.Empty;
            }

            // The message is passed as a lambda, so it is only built if the failure is used.
            return GeneralTemplateClassesMessages.Failure(() => GeneralTemplateClassesMessages.CategoryInvalid(current, valid));
        }

        /// <summary>Releases the element's cached descriptors; they are built anew when next asked for.</summary>
        public virtual void Dispose()
        {
            this.OpenAccessEnhancedEntitySetup();
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads its content first; the reader must then stand on the first of DESC,
            // CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS, which are tested in this order
            // only, so an element out of that order is not recognized here.
            base.ReadFromXml(reader, header);
            if (reader.IsStartElement("DESC", reader.NamespaceURI))
            {
                // An existing paragraph is reused and updated in place; a new one is created only
                // when none is set.
                ARObject child = (ARObject)this.Desc.Value ?? (ARObject)this.Desc.SetNew();
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.Desc.Value != null)
            {
                // A missing DESC clears any paragraph left from earlier, so the element matches
                // what was read.
                this.Desc.Clear();
            }

            // Reset first so that a missing CATEGORY leaves null. The value is set through the
            // accessor, not the descriptor, so a category outside GetValidCategories is stored as
            // read; CheckCategory can report it later.
            OpenAccessEnhancedSetcategory(this, null);
            if (reader.IsStartElement("CATEGORY", reader.NamespaceURI))
            {
                // Surrounding whitespace is dropped, so "<CATEGORY> X </CATEGORY>" stores "X".
                OpenAccessEnhancedSetcategory(this, reader.ReadElementContentAsString().Trim());
                reader.MoveToContent();
            }

            // Set even when ADMIN-DATA is absent, so the text from an earlier read is always
            // replaced.
            OpenAccessEnhancedSetadminData(this, XmlFragment.ReadIfPresent(reader, "ADMIN-DATA"));
            if (reader.IsStartElement("INTRODUCTION", reader.NamespaceURI))
            {
                ARObject child = (ARObject)this.Introduction.Value ?? (ARObject)this.Introduction.SetNew();
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.Introduction.Value != null)
            {
                this.Introduction.Clear();
            }

            // Annotations are cleared and rebuilt on every read, whereas DESC and INTRODUCTION
            // reuse the existing object.
            this.Annotations.Clear();
            if (reader.IsStartElement("ANNOTATIONS", reader.NamespaceURI))
            {
                // Captured before Read moves past the start tag. For <ANNOTATIONS/> the loop is
                // skipped and there is no end tag to step out of.
                bool empty = reader.IsEmptyElement;
                reader.Read();
                reader.MoveToContent();
                while (!empty && reader.IsStartElement("ANNOTATION", reader.NamespaceURI))
                {
                    ((ARObject)this.Annotations.AddNew()).ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                }

                if (!empty)
                {
                    // Steps out of the non-empty ANNOTATIONS element after its last ANNOTATION.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Values are read through the accessors rather than the descriptors, and written in
            // the order that ReadFromXml tests for them.
            MultiLanguageOverviewParagraph description = OpenAccessEnhancedGetdesc(this);
            if (description != null)
            {
                writer.WriteStartElement("DESC");
                description.WriteToXml(writer);
                writer.WriteEndElement();
            }

            // A null category writes no element, while an empty string writes an empty CATEGORY
            // element that reads back as an empty string.
            if (OpenAccessEnhancedGetcategory(this) != null)
            {
                writer.WriteElementString("CATEGORY", OpenAccessEnhancedGetcategory(this));
            }

            XmlFragment.Write(writer, OpenAccessEnhancedGetadminData(this));
            DocumentationBlock introductionBlock = OpenAccessEnhancedGetintroduction(this);
            if (introductionBlock != null)
            {
                writer.WriteStartElement("INTRODUCTION");
                introductionBlock.WriteToXml(writer);
                writer.WriteEndElement();
            }

            IList<Annotation> notes = OpenAccessEnhancedGetannotations(this);
            // An empty list writes no ANNOTATIONS wrapper; this still reads back as an empty list,
            // because ReadFromXml clears the list first.
            if (notes.Count > 0)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (Annotation note in notes)
                {
                    writer.WriteStartElement("ANNOTATION");
                    note.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }

        public override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            // GetAttribute returns null when UUID is absent, so an earlier UUID is cleared.
            OpenAccessEnhancedSetuuid(this, reader.GetAttribute("UUID"));
        }

        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);
            // Follows the same rule for the dictionary form: a missing key stores null.
            OpenAccessEnhancedSetuuid(this, attributes.TryGetValue("UUID", out string value) ? value : null);
        }

        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            // A null UUID writes no attribute, which reads back as null.
            if (OpenAccessEnhancedGetuuid(this) != null)
            {
                writer.WriteAttributeString("UUID", OpenAccessEnhancedGetuuid(this));
            }
        }

        private ElementCheckResult CheckCategoryValue(string value)
        {
            string[] valid = this.GetValidCategories();
            // Null is always accepted here, so a category can be cleared through the descriptor
            // even when a list of valid values is given.
            if (value == null || valid == null || valid.Contains(value))
            {
                return ElementCheckResult.Empty;
            }

            return GeneralTemplateClassesMessages.Failure(() => GeneralTemplateClassesMessages.CategoryInvalid(value, valid));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultiLanguageOverviewParagraph OpenAccessEnhancedGetdesc(Identifiable owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // With no state manager attached, or with the field already loaded, the field is
            // returned as it is; otherwise the state manager supplies the value for slot +0, given
            // the current one.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.desc;
            }

            return (MultiLanguageOverviewParagraph)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.desc);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdesc(Identifiable owner, MultiLanguageOverviewParagraph value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null)
            {
                owner.desc = value;
                return;
            }

            // Once a state manager is attached, the new value goes through it together with the
            // old one, instead of being assigned directly.
            stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.desc, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcategory(Identifiable owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Unlike the object accessors, string fields are also read directly whenever
            // OpenAccessEnhancedFlags is zero or negative.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
            {
                return owner.category;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.category);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcategory(Identifiable owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // The field is assigned directly only when the flags are exactly zero or there is no
            // state manager; a negative flag value still routes the write through the state
            // manager, unlike in the getter.
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.category = value;
                return;
            }

            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.category, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetuuid(Identifiable owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 2))
            {
                return owner.uuid;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.uuid);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuuid(Identifiable owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.uuid = value;
                return;
            }

            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.uuid, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetadminData(Identifiable owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 3))
            {
                return owner.adminData;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.adminData);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetadminData(Identifiable owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.adminData = value;
                return;
            }

            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.adminData, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DocumentationBlock OpenAccessEnhancedGetintroduction(Identifiable owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 4))
            {
                return owner.introduction;
            }

            return (DocumentationBlock)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.introduction);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetintroduction(Identifiable owner, DocumentationBlock value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null)
            {
                owner.introduction = value;
                return;
            }

            stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.introduction, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<Annotation> OpenAccessEnhancedGetannotations(Identifiable owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 5))
            {
                return owner.annotations;
            }

            return (IList<Annotation>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner.annotations);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Derived classes number their fields from this value. For example, a base count of 10
            // gives 16.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The field number is made relative to this class; any result outside 0 to 5 is passed
            // to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // On replace, the state manager pushes a value into the field; provide is the
                    // opposite direction, handing the field's value to the state manager.
                    this.desc = (MultiLanguageOverviewParagraph)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.category = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this.uuid = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this.adminData = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 4:
                    this.introduction = (DocumentationBlock)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 5:
                    this.annotations = (IList<Annotation>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same relative numbering as OpenAccessEnhancedReplaceField, and the slots
            // must stay the same in both.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.desc);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.category);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.uuid);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.adminData);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.introduction);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.annotations);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            var clone = (Identifiable)base.OpenAccessEnhancedMemberwiseClone();
            // A memberwise copy would share the annotations list with the source; the clone gets
            // its own empty list, so adding to one list does not change the other.
            clone.annotations = new List<Annotation>();
            return clone;
        }
    }
}
