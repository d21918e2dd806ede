/*
 * Holds an element's administrative data and reads and writes it as XML. Each property's
 * descriptor field stays null until its getter first runs; the getter then creates it and binds it
 * to this object and to a shared static descriptor, which is itself created once and kept in
 * AdminDataStatic. ReadFromXml parses LANGUAGE into a typed value, turns each SDG into a child
 * Sdg, and keeps USED-LANGUAGES and DOC-REVISIONS as raw XML that WriteToXml writes back
 * unchanged. Project-file membership comes from the object's own list or, when that list is empty
 * and the owner is splittable, from the base class; the move and split operations all hand off to
 * Splittables.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData
{
    /// <summary>
    /// Administrative data of an element (ADMIN-DATA): LANGUAGE and SDGS. The used languages and the
    /// document revisions are kept as they were read.
    /// </summary>
    [DataContract(IsReference = true)]
    public class AdminData : ARObject, IAdminData
    {
        /// <summary>
        /// Nullable, so a missing LANGUAGE element is stored as null and WriteToXml then leaves
        /// LANGUAGE out.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<LEnum?> languageDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ISdg, Sdg> sdgsDescriptor;

        /// <summary>
        /// The large Order value puts this member after members with lower Order values when the
        /// data contract is serialized.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        /// <summary>
        /// Raw copy of the USED-LANGUAGES element, or null when the element is absent; it is never
        /// parsed, only copied and written back.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private XElement usedLanguages;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private XElement docRevisions;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public AdminData(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected AdminData(AdminData source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
            // The XElement copy constructor makes a deep copy, so the copy and the source never
            // share an XML node, and editing one leaves the other untouched.
            usedLanguages = source.usedLanguages == null ? null : new XElement(source.usedLanguages);
            docRevisions = source.docRevisions == null ? null : new XElement(source.docRevisions);
        }

        /// <summary>
        /// Gets the master language of the element's documentation (LANGUAGE).
        /// </summary>
        public IPrimitiveDescriptor<LEnum?> Language
        {
            get
            {
                // The field is created on first access, and the initialized check then runs on
                // every access, so each descriptor is bound to this owner and to LanguageStatic
                // before any caller can use it.
                languageDescriptor = languageDescriptor ?? new PrimitiveDescriptor<LEnum?>();
                if (!languageDescriptor.IsInitialized)
                {
                    languageDescriptor.Initialize(this, LanguageStatic);
                }
                return languageDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Language"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic LanguageStatic =>
            AdminDataStatic.Language ?? (AdminDataStatic.Language = new PrimitiveDescriptorStatic("Language"));

        /// <summary>
        /// Gets the special data groups (SDGS).
        /// </summary>
        public ICreateableListDescriptor<ISdg> Sdgs
        {
            get
            {
                sdgsDescriptor = sdgsDescriptor ?? new CreateableListDescriptor<ISdg, Sdg>();
                if (!sdgsDescriptor.IsInitialized)
                {
                    // The factory makes each new Sdg owned by this AdminData; Sdgs.AddNew in
                    // ReadFromXml relies on it to create the children it reads.
                    sdgsDescriptor.Initialize(this, SdgsStatic, () => new Sdg(this), true, 0, byte.MaxValue, true);
                }
                return sdgsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Sdgs"/>.
        /// </summary>
        public static IListDescriptorStatic SdgsStatic => AdminDataStatic.Sdgs ?? (AdminDataStatic.Sdgs = new ListDescriptorStatic("Sdgs"));

        /// <summary>
        /// Gets the project files that hold the administrative data.
        /// </summary>
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs =>
            (autosarProjectFileRefsDescriptor ?? (autosarProjectFileRefsDescriptor = new ORListDescriptor<IAutosarProjectFile>()))
                .IfNotInitialized(d => d.Initialize(this, AutosarProjectFileRefsStatic, true));

        /// <summary>
        /// Gets the static descriptor of <see cref="AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefsStatic =>
            AdminDataStatic.AutosarProjectFileRefs ?? (AdminDataStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

        /// <summary>
        /// Gets whether the administrative data is split over project files: it is if its owner is.
        /// </summary>
        public override bool IsSplitable => Owner is ISplittable owner && owner.IsSplitable;

        /// <summary>
        /// Gets the split carrier that owns the administrative data, if any.
        /// </summary>
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        /// <summary>
        /// Gets the project files of the administrative data: its own, unless it has none and is splittable.
        /// </summary>
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // The object's own references win whenever there are any. For example, with an empty
            // list and a splittable owner the base result is returned, but with an empty list and
            // an owner that is not splittable the empty list itself is returned.
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        /// <inheritdoc/>
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) => Splittables.MoveToAutosarProjectFile(this, source, target);

        /// <inheritdoc/>
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) => Splittables.CanMoveToAutosarProjectFile(this, source, target);

        /// <inheritdoc/>
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) => Splittables.MoveToThisAutosarProjectFileOnly(this, target);

        /// <inheritdoc/>
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) => Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);

        /// <inheritdoc/>
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target) => Splittables.AddSplitToAutosarProjectFile(this, target);

        /// <inheritdoc/>
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target) => Splittables.CanAddSplitToAutosarProjectFile(this, target);

        /// <inheritdoc/>
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable() => Splittables.GetAutosarProjectFileForNewSplittable(this);

        /// <inheritdoc/>
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target) => AutosarProjectFileRefs.Add(target);

        /// <inheritdoc/>
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target) => AutosarProjectFileRefs.Remove(target);

        /// <inheritdoc/>
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs() => AutosarProjectFileRefs;

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Runs after the base part is read and before the children are rebuilt below.
            protocol.HandleSplit(this);
            var ns = node.Name.Namespace;
            var language = node.Element(ns + "LANGUAGE");
            // The value is trimmed before parsing, and a missing LANGUAGE sets null, so re-reading
            // also clears a language read earlier.
            Language.Set(language == null ? (LEnum?)null : LanguageSpecific.ParseLanguage(language.Value.Trim()));
            // Each node is copied instead of kept, so later edits to the input document do not
            // reach this object; a missing element resets the field to null.
            usedLanguages = node.Element(ns + "USED-LANGUAGES") is XElement used ? new XElement(used) : null;
            docRevisions = node.Element(ns + "DOC-REVISIONS") is XElement revisions ? new XElement(revisions) : null;
            // Clearing first makes a second read replace the special data groups instead of
            // appending to the ones already there.
            Sdgs.Clear();
            // A missing SDGS container gives an empty sequence, and only SDG children in the same
            // namespace as the node are read.
            foreach (var sdg in node.Element(ns + "SDGS")?.Elements(ns + "SDG") ?? Enumerable.Empty<XElement>())
            {
                ((ARObject)Sdgs.AddNew(false)).ReadFromXml(sdg, ref atElement, protocol);
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // LANGUAGE is written only when a value is set, which matches reading a missing
            // element as null.
            if (Language.Value.HasValue)
            {
                writer.WriteElementString("LANGUAGE", LanguageSpecific.LanguageToXml(Language.Value.Value));
            }
            // The raw elements are written back as they were read, in this fixed order after
            // LANGUAGE, and are skipped when null.
            usedLanguages?.WriteTo(writer);
            docRevisions?.WriteTo(writer);
            // With no groups, the SDGS container is left out entirely instead of being written
            // empty.
            if (Sdgs.Count > 0)
            {
                writer.WriteStartElement("SDGS");
                foreach (var sdg in Sdgs)
                {
                    // This method writes the SDG wrapper element and the child writes only its
                    // contents; the child gets no split key list.
                    writer.WriteStartElement("SDG");
                    sdg.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
    }
}
