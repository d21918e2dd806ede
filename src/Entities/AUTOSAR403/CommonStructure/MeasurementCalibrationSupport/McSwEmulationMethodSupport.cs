/*
 * Holds one persisted entry made of two pattern- and length-checked strings, two object
 * references, a list of child parameter element groups and an optional variation point, and moves
 * them to and from XML. Each public property lazily builds a descriptor around a private field,
 * and the descriptor does all reads, writes and checks through delegates that reach into that
 * field. ReadFromXml and WriteToXml handle the child elements in the same fixed order, after the
 * base class has handled its own part. Reading first resets each value, so anything absent from
 * the XML ends up empty and no earlier state remains.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using System.Linq.Expressions;
using System.Collections.Generic;
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport {

    /// <summary>
    /// Marked for persistence through the OpenAccess ORM. Instances are built with an owner at
    /// runtime, through the protected parameterless constructor by the ORM, or through the copy
    /// constructor when copying.
    /// </summary>
    [ContextID(101, 700, 354)]
    [Persistent]
    public class McSwEmulationMethodSupport : ARObject, IMcSwEmulationMethodSupport {

        #region fields

        /// <summary>
        /// The column width matches the 128-character length check that the ShortLabel descriptor
        /// applies to this field.
        /// </summary>
        [SQLTypeMapping(SqlDataType.NVarChar, 128)]
        private string shortLabel;
        /// <summary>
        /// Stays null until ShortLabel is first read, and is then reused for the life of the
        /// object.
        /// </summary>
        private IPrimitiveDescriptor<string> shortLabelDescriptor;
        [SQLTypeMapping(SqlDataType.NVarChar, 128)]
        private string category;
        private IPrimitiveDescriptor<string> categoryDescriptor;
        /// <summary>
        /// A null reference means no base reference is set, and WriteToXml then writes nothing for
        /// it.
        /// </summary>
        private ObjectReference baseReferenceRef;
        private IORPropertyDescriptor<IVariableDataPrototype> baseReferenceRefDescriptor;
        private ICreateableListDescriptor<IMcParameterElementGroup> elementGroupsDescriptor;
        private ObjectReference referenceTableRef;
        private IORPropertyDescriptor<IVariableDataPrototype> referenceTableRefDescriptor;
        /// <summary>
        /// Null means no variation point is present. ReadFromXml reuses an existing instance rather
        /// than replacing it.
        /// </summary>
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        /// <summary>
        /// Starts as an empty list, never null, so the ElementGroups descriptor can always
        /// enumerate it and append to it.
        /// </summary>
        private IList<McParameterElementGroup> elementGroups = new List<McParameterElementGroup>();

        #endregion

        #region constructors        

        #region for runtime creation purposes
        
        /// <summary>
        /// Constructor for runtime creation.
        /// </summary>
        public McSwEmulationMethodSupport(BaseElement owner)
            : base(owner) {
        }

        #endregion

        #region for serialization purposes
        
        /// <summary>
        /// Constructor for serialization of base type.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected McSwEmulationMethodSupport() { }

        /// <summary>
        /// Constructor for CopyTo.
        /// </summary>
        /// <param name="source">instance to copy from</param>
        protected McSwEmulationMethodSupport(McSwEmulationMethodSupport source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }
        #endregion

        #endregion

        #region descriptor access methods

        /// <summary>
        /// Built on first access with two checks: the value must match the identifier pattern and
        /// must be shorter than the 128 limit. The pattern's outer group is optional, and it allows
        /// an underscore only before a letter or digit or once at the end.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> ShortLabel {
            get {
                if (shortLabelDescriptor == null) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
                    shortLabelDescriptor = new PrimitiveDescriptor<string>("ShortLabel", this, owner => ((McSwEmulationMethodSupport)owner).shortLabel, (owner, value) => ((McSwEmulationMethodSupport)owner).shortLabel = value, checks, true, true);
                }
                return shortLabelDescriptor;
            }
        }
        /// <summary>
        /// Built exactly like ShortLabel, with the same pattern and length checks, but over the
        /// category field.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Category {
            get {
                if (categoryDescriptor == null) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
                    categoryDescriptor = new PrimitiveDescriptor<string>("Category", this, owner => ((McSwEmulationMethodSupport)owner).category, (owner, value) => ((McSwEmulationMethodSupport)owner).category = value, checks, true, true);
                }
                return categoryDescriptor;
            }
        }
        /// <summary>
        /// The reference descriptor gets an empty check set, so no value rule is applied to the
        /// reference itself.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IVariableDataPrototype> BaseReferenceRef {
            get {
                if (baseReferenceRefDescriptor == null) {
                    ORPropertyDescriptor<IVariableDataPrototype>.Checks checks = new ORPropertyDescriptor<IVariableDataPrototype>.Checks();
                    baseReferenceRefDescriptor = new ORPropertyDescriptor<IVariableDataPrototype>("BaseReferenceRef", this, owner => ((McSwEmulationMethodSupport)owner).baseReferenceRef, (owner, value) => ((McSwEmulationMethodSupport)owner).baseReferenceRef = value, checks, true, false);
                }
                return baseReferenceRefDescriptor;
            }
        }
        /// <summary>
        /// The factory delegate creates each new group with this object as its owner. 0 and 255 are
        /// passed as the list's bounds. Unlike the other properties, this getter has no
        /// UncheckedGetter attribute.
        /// </summary>
        public ICreateableListDescriptor<IMcParameterElementGroup> ElementGroups {
            get {
                if (elementGroupsDescriptor == null) {
                    CreateableListDescriptor<IMcParameterElementGroup, McParameterElementGroup>.Checks checks = new CreateableListDescriptor<IMcParameterElementGroup, McParameterElementGroup>.Checks();
                    elementGroupsDescriptor = new CreateableListDescriptor<IMcParameterElementGroup, McParameterElementGroup>("ElementGroups", this, owner => ((McSwEmulationMethodSupport)owner).elementGroups, owner => new McParameterElementGroup((McSwEmulationMethodSupport)owner), checks, true, null, 0, 255);
                }
                return elementGroupsDescriptor;
            }
        }
        [UncheckedGetter]
        public IORPropertyDescriptor<IVariableDataPrototype> ReferenceTableRef {
            get {
                if (referenceTableRefDescriptor == null) {
                    ORPropertyDescriptor<IVariableDataPrototype>.Checks checks = new ORPropertyDescriptor<IVariableDataPrototype>.Checks();
                    referenceTableRefDescriptor = new ORPropertyDescriptor<IVariableDataPrototype>("ReferenceTableRef", this, owner => ((McSwEmulationMethodSupport)owner).referenceTableRef, (owner, value) => ((McSwEmulationMethodSupport)owner).referenceTableRef = value, checks, true, false);
                }
                return referenceTableRefDescriptor;
            }
        }
        /// <summary>
        /// Besides the getter and setter, the descriptor gets a factory that creates a
        /// VariationPoint owned by this object. SetNew in ReadFromXml relies on that factory.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint {
            get {
                if (variationPointDescriptor == null) {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => ((McSwEmulationMethodSupport)owner).variationPoint, (owner, value) => ((McSwEmulationMethodSupport)owner).variationPoint = value, owner => new VariationPoint((McSwEmulationMethodSupport)owner), checks, true, false);
                }
                return variationPointDescriptor;
            }
        }

        #endregion

        #region IBaseElement methods

        /// <summary>
        /// Copying goes through the protected copy constructor, which hands source, new owner and
        /// copy protocol to the base class.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new McSwEmulationMethodSupport(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Each step only tests whether the reader is currently on that element, so children must
        /// arrive in this order. An element that is out of order is not picked up by its step.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
            base.ReadFromXml(reader, header);

            //SHORT-LABEL
            ShortLabel.Set(null);
            // Because the value was set to null first, a missing element leaves null. An empty
            // element without attributes is skipped and also leaves null. An element that has
            // attributes but no content is read and yields an empty string.
            if (reader.IsStartElement("SHORT-LABEL", reader.NamespaceURI)) {
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    ShortLabel.Set(reader.ReadElementContentAsString());
                } else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            //CATEGORY
            Category.Set(null);
            if (reader.IsStartElement("CATEGORY", reader.NamespaceURI)) {
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    Category.Set(reader.ReadElementContentAsString());
                } else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            //BASE-REFERENCE-REF (#0 .. 1)
            BaseReferenceRef.Clear();
            if (reader.IsStartElement("BASE-REFERENCE-REF", reader.NamespaceURI)) {
                string name;
                string reftype;
                // The helper returns the reference and also reports its name and type through the
                // out parameters, and all three are stored together.
                BaseReferenceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out name, out reftype), name, reftype);
            }

            //ELEMENT-GROUPS (#0 .. 1)
            ElementGroups.Clear();
            if (reader.IsStartElement("ELEMENT-GROUPS", reader.NamespaceURI)) {
                if (reader.IsEmptyElement && !reader.HasAttributes) {
                    XmlReaderHelper.SkipOutToNext(reader);
                } else {
                    // Read steps inside the container, and MoveToContent skips whitespace and
                    // comments before the loop. Each pass appends a fresh group, lets it read
                    // itself, then moves to the next sibling. The loop ends at the container's end
                    // tag, which the final SkipOutToNext moves past.
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement) {
                        ARObject createdObject = (ARObject)(object)ElementGroups.AddNew();
                        createdObject.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            //REFERENCE-TABLE-REF (#0 .. 1)
            ReferenceTableRef.Clear();
            if (reader.IsStartElement("REFERENCE-TABLE-REF", reader.NamespaceURI)) {
                string name;
                string reftype;
                ReferenceTableRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out name, out reftype), name, reftype);
            }

            //VARIATION-POINT (#0 .. 1)
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI)) {
                // An existing variation point is reused and overwritten, and one is created only
                // when none exists yet.
                ARObject createdObject = (ARObject)(object)VariationPoint.Value;
                if (createdObject == null) {
                    createdObject = (ARObject)(object)VariationPoint.SetNew();
                }
                createdObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
                // Returning here skips the clearing below, which should run only when no
                // VARIATION-POINT element was found.
                return;
            }
            if (VariationPoint.Value != null) {
                VariationPoint.Clear();
            }
        }


        /// <summary>
        /// Elements are written in the same order ReadFromXml expects them. Null and empty strings
        /// are both left out, so a stored empty string reads back as null.
        /// </summary>
        public override void WriteToXml(XmlWriter writer) {
            base.WriteToXml(writer);
            if (!string.IsNullOrEmpty(this.shortLabel)) {
                writer.WriteElementString("SHORT-LABEL", this.shortLabel);
            }
            if (!string.IsNullOrEmpty(this.category)) {
                writer.WriteElementString("CATEGORY", this.category);
            }
            //check BaseReferenceRef for conflicts
            if (this.baseReferenceRef != null) {
                // The reference is written only when its export information has a non-empty path;
                // otherwise it is left out of the output.
                ObjectReferenceState refState = this.baseReferenceRef.ReferenceState;
                ARPathExportInformation info = refState.ExportInformation;
                if (!string.IsNullOrEmpty(info.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, this.baseReferenceRef, "BASE-REFERENCE-REF");
                }
            }

            //ElementGroups Automatic
            if (this.ElementGroups.Count > 0) {
                // Each child goes inside an MC-PARAMETER-ELEMENT-GROUP element, and the child
                // itself writes only that element's content.
                writer.WriteStartElement("ELEMENT-GROUPS");
                foreach (McParameterElementGroup child in this.ElementGroups) {
                    writer.WriteStartElement("MC-PARAMETER-ELEMENT-GROUP");
                    child.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            //check ReferenceTableRef for conflicts
            if (this.referenceTableRef != null) {
                // Uses the same export-path condition as the base reference, written as a single
                // expression.
                if (!string.IsNullOrEmpty(this.referenceTableRef.ReferenceState.ExportInformation.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, this.referenceTableRef, "REFERENCE-TABLE-REF");
                }
            }

            //check VariationPoint for conflicts
            if (this.variationPoint != null) {
                // The wrapper element is written here, and the variation point fills in only its
                // content.
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)this.variationPoint).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion
        #region delegate methods - - - - - - - - - - - - - - - - - - - - 
        /// <summary>
        /// These static getters and setters reach the private fields directly, just as the lambdas
        /// given to the ShortLabel and Category descriptors do.
        /// </summary>
        private static string delegateMethod_ShortLabel(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) {
            return ((McSwEmulationMethodSupport)owner).shortLabel;
        }


        private static void delegateMethod_ShortLabel_Set(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, string value) {
            ((McSwEmulationMethodSupport)owner).shortLabel = value;
        }

        private static string delegateMethod_Category(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) {
            return ((McSwEmulationMethodSupport)owner).category;
        }


        private static void delegateMethod_Category_Set(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, string value) {
            ((McSwEmulationMethodSupport)owner).category = value;
        }
        #endregion - - - - - - - - - - - - - - - - - - - - - - - - - - 

    }
}
