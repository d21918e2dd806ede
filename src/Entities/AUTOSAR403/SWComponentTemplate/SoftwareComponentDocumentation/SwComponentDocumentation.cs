/*
 * Holds the documentation parts of a software component (seven optional single chapters, an
 * ordered list of further chapters and an optional variation point) and moves them to and from
 * XML. Each part lives in a private field. Outside code reaches it through a descriptor object
 * that the part's property builds on first access. ReadFromXml walks the child elements in a fixed
 * sequence. It reuses existing objects where it can and clears any optional part whose element is
 * missing, so a read brings the in-memory object in line with the XML. WriteToXml emits the same
 * elements in the same sequence and skips empty parts, so its output matches what ReadFromXml
 * expects.
 */
using System.Xml;
using System;
using System.Collections.Generic;


using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SoftwareComponentDocumentation
{
    /// <summary>
    /// Persisted entity whose own state is the nine data fields below; the header read and written
    /// before them in the XML methods comes from ARObject.
    /// </summary>
    [ContextID(101, 700, 220)]
    [PersistentAttribute()]
    public class SwComponentDocumentation : ARObject, ISwComponentDocumentation
    {

        #region Properties

        /// <summary>
        /// Backing field for SwFeatureDef; null means the part is absent, and WriteToXml then omits
        /// SW-FEATURE-DEF.
        /// </summary>
        private Chapter swFeatureDef;
        /// <summary>
        /// Cached descriptor for swFeatureDef; it stays null until the SwFeatureDef getter first
        /// runs.
        /// </summary>
        private ICreateablePropertyDescriptor<IChapter> swFeatureDefDescriptor;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IChapter> SwFeatureDef
        {
            get
            {
                // The descriptor is built on first access and cached, so every later call returns
                // the same descriptor instance for this object.
                if (swFeatureDefDescriptor == null)
                {
                    // A freshly constructed Checks object, with nothing set on it here, is handed
                    // to the descriptor.
                    var checks = new CreateablePropertyDescriptor<IChapter, Chapter>.Checks();

                    // The getter and setter take the owner as an argument and cast it back,
                    // instead of capturing this, and they read and write the private field
                    // directly. The third lambda builds a new Chapter owned by that same owner,
                    // which gives the descriptor a way to create the value.
                    var newDescriptor = new CreateablePropertyDescriptor<IChapter, Chapter>(
                        "SwFeatureDef",
                        this,
                        (owner) => (owner as SwComponentDocumentation).swFeatureDef,
                        (owner, value) => (owner as SwComponentDocumentation).swFeatureDef = value,
                        (owner) => new Chapter(owner as BaseElement),
                        checks,
                        true,
                        false);

                    swFeatureDefDescriptor = newDescriptor;
                }

                // Callers get the descriptor, not the Chapter; its Value can be null while the
                // part is absent, as the checks in ReadFromXml show.
                return swFeatureDefDescriptor;
            }
        }

        /// <summary>
        /// Backing field for the SW-FEATURE-DESC part; it uses the same lazily built descriptor
        /// pattern as SwFeatureDef.
        /// </summary>
        private Chapter swFeatureDesc;
        private ICreateablePropertyDescriptor<IChapter> swFeatureDescDescriptor;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IChapter> SwFeatureDesc
        {
            get
            {
                if (swFeatureDescDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IChapter, Chapter>.Checks();

                    var newDescriptor = new CreateablePropertyDescriptor<IChapter, Chapter>(
                        "SwFeatureDesc",
                        this,
                        (owner) => (owner as SwComponentDocumentation).swFeatureDesc,
                        (owner, value) => (owner as SwComponentDocumentation).swFeatureDesc = value,
                        (owner) => new Chapter(owner as BaseElement),
                        checks,
                        true,
                        false);

                    swFeatureDescDescriptor = newDescriptor;
                }
                return swFeatureDescDescriptor;
            }
        }

        /// <summary>
        /// Backing field for the SW-TEST-DESC part; same descriptor pattern as above.
        /// </summary>
        private Chapter swTestDesc;
        private ICreateablePropertyDescriptor<IChapter> swTestDescDescriptor;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IChapter> SwTestDesc
        {
            get
            {
                if (swTestDescDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IChapter, Chapter>.Checks();

                    var newDescriptor = new CreateablePropertyDescriptor<IChapter, Chapter>(
                        "SwTestDesc",
                        this,
                        (owner) => (owner as SwComponentDocumentation).swTestDesc,
                        (owner, value) => (owner as SwComponentDocumentation).swTestDesc = value,
                        (owner) => new Chapter(owner as BaseElement),
                        checks,
                        true,
                        false);

                    swTestDescDescriptor = newDescriptor;
                }
                return swTestDescDescriptor;
            }
        }

        /// <summary>
        /// Backing field for the SW-CALIBRATION-NOTES part; same descriptor pattern as above.
        /// </summary>
        private Chapter swCalibrationNotes;
        private ICreateablePropertyDescriptor<IChapter> swCalibrationNotesDescriptor;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IChapter> SwCalibrationNotes
        {
            get
            {
                if (swCalibrationNotesDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IChapter, Chapter>.Checks();

                    var newDescriptor = new CreateablePropertyDescriptor<IChapter, Chapter>(
                        "SwCalibrationNotes",
                        this,
                        (owner) => (owner as SwComponentDocumentation).swCalibrationNotes,
                        (owner, value) => (owner as SwComponentDocumentation).swCalibrationNotes = value,
                        (owner) => new Chapter(owner as BaseElement),
                        checks,
                        true,
                        false);

                    swCalibrationNotesDescriptor = newDescriptor;
                }
                return swCalibrationNotesDescriptor;
            }
        }

        /// <summary>
        /// Backing field for the SW-MAINTENANCE-NOTES part; same descriptor pattern as above.
        /// </summary>
        private Chapter swMaintenanceNotes;
        private ICreateablePropertyDescriptor<IChapter> swMaintenanceNotesDescriptor;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IChapter> SwMaintenanceNotes
        {
            get
            {
                if (swMaintenanceNotesDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IChapter, Chapter>.Checks();

                    var newDescriptor = new CreateablePropertyDescriptor<IChapter, Chapter>(
                        "SwMaintenanceNotes",
                        this,
                        (owner) => (owner as SwComponentDocumentation).swMaintenanceNotes,
                        (owner, value) => (owner as SwComponentDocumentation).swMaintenanceNotes = value,
                        (owner) => new Chapter(owner as BaseElement),
                        checks,
                        true,
                        false);

                    swMaintenanceNotesDescriptor = newDescriptor;
                }
                return swMaintenanceNotesDescriptor;
            }
        }

        /// <summary>
        /// Backing field for the SW-DIAGNOSTICS-NOTES part; same descriptor pattern as above.
        /// </summary>
        private Chapter swDiagnosticsNotes;
        private ICreateablePropertyDescriptor<IChapter> swDiagnosticsNotesDescriptor;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IChapter> SwDiagnosticsNotes
        {
            get
            {
                if (swDiagnosticsNotesDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IChapter, Chapter>.Checks();

                    var newDescriptor = new CreateablePropertyDescriptor<IChapter, Chapter>(
                        "SwDiagnosticsNotes",
                        this,
                        (owner) => (owner as SwComponentDocumentation).swDiagnosticsNotes,
                        (owner, value) => (owner as SwComponentDocumentation).swDiagnosticsNotes = value,
                        (owner) => new Chapter(owner as BaseElement),
                        checks,
                        true,
                        false);

                    swDiagnosticsNotesDescriptor = newDescriptor;
                }
                return swDiagnosticsNotesDescriptor;
            }
        }

        /// <summary>
        /// Backing field for the SW-CARB-DOC part, the last of the seven single chapters; same
        /// descriptor pattern as above.
        /// </summary>
        private Chapter swCarbDoc;
        private ICreateablePropertyDescriptor<IChapter> swCarbDocDescriptor;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IChapter> SwCarbDoc
        {
            get
            {
                if (swCarbDocDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IChapter, Chapter>.Checks();

                    var newDescriptor = new CreateablePropertyDescriptor<IChapter, Chapter>(
                        "SwCarbDoc",
                        this,
                        (owner) => (owner as SwComponentDocumentation).swCarbDoc,
                        (owner, value) => (owner as SwComponentDocumentation).swCarbDoc = value,
                        (owner) => new Chapter(owner as BaseElement),
                        checks,
                        true,
                        false);

                    swCarbDocDescriptor = newDescriptor;
                }
                return swCarbDocDescriptor;
            }
        }

        /// <summary>
        /// Starts as an empty list rather than null, so the descriptor and WriteToXml's Count check
        /// have a list to work on; the order of this list is the order written to XML.
        /// </summary>
        private IList<Chapter> chapter = new List<Chapter>();
        private ICreateableListDescriptor<IChapter> chapterDescriptor;

        public ICreateableListDescriptor<IChapter> Chapter
        {
            get
            {
                if (chapterDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IChapter, Chapter>.Checks();

                    // Unlike the single-chapter descriptors, this one takes only a getter for the
                    // list and no setter, so callers change the list's contents rather than
                    // replacing it. The remaining arguments are passed as given.
                    var newDescriptor = new CreateableListDescriptor<IChapter, Chapter>(
                        "Chapter",
                        this,
                        (owner) => (owner as SwComponentDocumentation).chapter,
                        (owner) => new Chapter(owner as BaseElement),
                        checks,
                        true,
                        null,
                        0,
                        255);

                    chapterDescriptor = newDescriptor;
                }

                return chapterDescriptor;
            }
        }

        /// <summary>
        /// Optional variation point; it is read and written after all chapters.
        /// </summary>
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (variationPointDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();

                    // Same pattern as the chapter descriptors, except the factory builds a new
                    // VariationPoint owned by the given owner.
                    var newDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                        "VariationPoint",
                        this,
                        (owner) => (owner as SwComponentDocumentation).variationPoint,
                        (owner, value) => (owner as SwComponentDocumentation).variationPoint = value,
                        (owner) => new VariationPoint(owner as BaseElement),
                        checks,
                        true,
                        false);

                    variationPointDescriptor = newDescriptor;
                }
                return variationPointDescriptor;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless constructor for the persistence layer, which needs one to materialize
        /// stored instances; the Obsolete attribute warns other callers away.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwComponentDocumentation()
        {
        }

        /// <summary>
        /// Is called by <code>DomainModelRoot.CreateInstance()</code> only.
        /// Do not call from application code.
        /// </summary>
        /// <param name="owner">Is the owner of the created entity. Never <code>null</code>.</param>
        public SwComponentDocumentation(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor. Called by <see cref="CreateElementForCopy(IBaseElement, ICopyProtocol)"/>.
        /// </summary>
        /// <param name="source">source object to copy content from, never <code>null</code>.</param>
        /// <param name="newOwner">newOwner of the copy object, never <code>null</code>.</param>
        /// <param name="copyProtocol">copyProtocol, never <code>null</code>.</param>
        protected SwComponentDocumentation(SwComponentDocumentation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region IBaseElement Members

        /// <summary>
        /// Used during copying; it delegates to the protected copy constructor so the new object
        /// gets newOwner and shares the caller's copyProtocol.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwComponentDocumentation(this, newOwner, copyProtocol);
        }

        #endregion

        #region XmlReader Support

        /// <summary>
        /// Reads this object's child elements after base.ReadFromXml has handled the inherited
        /// content. Each check tests only the element the reader is on when the check runs. So the
        /// children must arrive in this sequence: the seven single chapters, then the CHAPTER
        /// elements, then VARIATION-POINT. A part whose element is not current when its check runs
        /// is treated as absent.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // One variable serves every branch below; each branch assigns it before use.
            ARObject child; // needed for various methods

            // When the element is present, the existing chapter is reused if there is one,
            // otherwise one is created, so a re-read updates the object in place instead of
            // replacing it; SkipOutToNext runs before the next element is tested.
            if (reader.IsStartElement("SW-FEATURE-DEF", reader.NamespaceURI))
            {
                child = SwFeatureDef.Value as ARObject;
                if (child == null)
                    child = SwFeatureDef.SetNew() as ARObject;

                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwFeatureDef.Value != null)
            {
                // The element is absent but the part is set in memory, so it is cleared to keep
                // the object matching the XML; a part dropped from the file is dropped here too.
                SwFeatureDef.Clear();
            }

            // The same reuse-or-create, else clear, handling repeats for each remaining single
            // chapter in turn.
            if (reader.IsStartElement("SW-FEATURE-DESC", reader.NamespaceURI))
            {
                child = SwFeatureDesc.Value as ARObject;
                if (child == null)
                    child = SwFeatureDesc.SetNew() as ARObject;

                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwFeatureDesc.Value != null)
            {
                SwFeatureDesc.Clear();
            }

            if (reader.IsStartElement("SW-TEST-DESC", reader.NamespaceURI))
            {
                child = SwTestDesc.Value as ARObject;
                if (child == null)
                    child = SwTestDesc.SetNew() as ARObject;

                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwTestDesc.Value != null)
            {
                SwTestDesc.Clear();
            }

            if (reader.IsStartElement("SW-CALIBRATION-NOTES", reader.NamespaceURI))
            {
                child = SwCalibrationNotes.Value as ARObject;
                if (child == null)
                    child = SwCalibrationNotes.SetNew() as ARObject;

                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwCalibrationNotes.Value != null)
            {
                SwCalibrationNotes.Clear();
            }

            if (reader.IsStartElement("SW-MAINTENANCE-NOTES", reader.NamespaceURI))
            {
                child = SwMaintenanceNotes.Value as ARObject;
                if (child == null)
                    child = SwMaintenanceNotes.SetNew() as ARObject;

                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwMaintenanceNotes.Value != null)
            {
                SwMaintenanceNotes.Clear();
            }

            if (reader.IsStartElement("SW-DIAGNOSTICS-NOTES", reader.NamespaceURI))
            {
                child = SwDiagnosticsNotes.Value as ARObject;
                if (child == null)
                    child = SwDiagnosticsNotes.SetNew() as ARObject;

                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwDiagnosticsNotes.Value != null)
            {
                SwDiagnosticsNotes.Clear();
            }

            // SW-CARB-DOC is the last single chapter; the CHAPTER elements must follow it.
            if (reader.IsStartElement("SW-CARB-DOC", reader.NamespaceURI))
            {
                child = SwCarbDoc.Value as ARObject;
                if (child == null)
                    child = SwCarbDoc.SetNew() as ARObject;

                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwCarbDoc.Value != null)
            {
                SwCarbDoc.Clear();
            }

            // chapterIndex counts the chapters read so far, which is the position the current one
            // should take in the list.
            int chapterIndex = 0;
            while (
                reader.IsStartElement("CHAPTER", reader.NamespaceURI))
            {
                // The header is read first and supplies the short name used to match this element
                // against chapters already in the list.
                IdentifiableHeader childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                if (childHeader != null)
                {
                    int oldIndex;
                    // Matching by short name, with deleted entries excluded, lets a re-read update
                    // an existing chapter rather than add a duplicate; oldIndex reports where the
                    // match sits now.
                    child = XmlReaderHelper.TryGetByShortName(
                        Chapter,
                        childHeader.ShortName,
                        out oldIndex,
                        false /*searchDeleted*/) as ARObject;
                    // With no match, a new chapter is appended. With a match that is not at
                    // chapterIndex, and with the list not in default sorting, the match is moved
                    // to chapterIndex so the list follows the file order. Example: the list is [A,
                    // B] and the file gives B then A; B has oldIndex 1 and chapterIndex 0, so it
                    // moves to 0; A is then at 1, equal to chapterIndex 1, so it stays.
                    if (child == null)
                        child = Chapter.AddNew() as ARObject;

                    else
                        if (!Chapter.IsDefaultSorting && chapterIndex != oldIndex) Chapter.TryMove(child as IChapter, chapterIndex);
                    // The count advances for matched and new chapters alike.
                    chapterIndex++;

                    (child as Referrable).TouchedByXmlRead = true;
                    // Each chapter read is marked TouchedByXmlRead before its content is read;
                    // this loop removes no chapter, so chapters absent from the file stay in the
                    // list.
                    child.ReadFromXml(reader, childHeader);
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // VARIATION-POINT comes after all CHAPTER elements and gets the same reuse-or-create,
            // else clear, handling as the single chapters.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                child = VariationPoint.Value as ARObject;
                if (child == null)
                    child = VariationPoint.SetNew() as ARObject;

                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Writes the inherited content first, then each part in the sequence ReadFromXml checks,
        /// so the output reads back into the same parts.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // A null single part writes nothing, and ReadFromXml then reads that part as absent
            // and clears it.
            if (swFeatureDef != null)
            {
                // Each part goes inside a wrapper element named for the part, the same name
                // ReadFromXml tests for.
                writer.WriteStartElement("SW-FEATURE-DEF");
                (swFeatureDef as ARObject).WriteToXml(writer);
                writer.WriteEndElement();
            }

            if (swFeatureDesc != null)
            {
                writer.WriteStartElement("SW-FEATURE-DESC");
                (swFeatureDesc as ARObject).WriteToXml(writer);
                writer.WriteEndElement();
            }

            if (swTestDesc != null)
            {
                writer.WriteStartElement("SW-TEST-DESC");
                (swTestDesc as ARObject).WriteToXml(writer);
                writer.WriteEndElement();
            }

            if (swCalibrationNotes != null)
            {
                writer.WriteStartElement("SW-CALIBRATION-NOTES");
                (swCalibrationNotes as ARObject).WriteToXml(writer);
                writer.WriteEndElement();
            }

            if (swMaintenanceNotes != null)
            {
                writer.WriteStartElement("SW-MAINTENANCE-NOTES");
                (swMaintenanceNotes as ARObject).WriteToXml(writer);
                writer.WriteEndElement();
            }

            if (swDiagnosticsNotes != null)
            {
                writer.WriteStartElement("SW-DIAGNOSTICS-NOTES");
                (swDiagnosticsNotes as ARObject).WriteToXml(writer);
                writer.WriteEndElement();
            }

            if (swCarbDoc != null)
            {
                writer.WriteStartElement("SW-CARB-DOC");
                (swCarbDoc as ARObject).WriteToXml(writer);
                writer.WriteEndElement();
            }

            // The list is written through its descriptor, one CHAPTER element per entry in list
            // order, which is the order ReadFromXml restores; an empty list writes nothing.
            if (Chapter.Count > 0)
            {
                foreach (ARObject child in Chapter)
                {
                    writer.WriteStartElement("CHAPTER");
                    child.WriteToXml(writer);
                    writer.WriteEndElement();
                }
            }

            // Written last, matching its position in ReadFromXml.
            if (variationPoint != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                (variationPoint as ARObject).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion

    }
}
