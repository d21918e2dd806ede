/*
 * Holds a calibration value set as four typed lists (variation points under Vf, strings under Vt,
 * doubles under V and value groups under Vg) plus a mixed-content list. Each list is reachable
 * only through a descriptor that is built on first access and then cached. Every typed-list
 * descriptor also gets a callback returning the MixedContent descriptor. ReadFromXml empties the
 * typed lists and consumes consecutive child elements from the reader. WriteToXml emits the base
 * part and then the stored mixed-content entries in order.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData
{
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Xml;
    using Telerik.OpenAccess;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "no docu needed for generated code")]
    [ContextID(101, 700, 144)]
    [Persistent]
    public class SwValues : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, ISwValues
    {
        /// <summary>
        /// Cached descriptors; each stays null until its property getter first runs and is reused
        /// on every later access.
        /// </summary>
        private IMixedContentDescriptor mixedContentDescriptor;

        private ICreateableListDescriptor<INumericalValueVariationPoint> vfDescriptor;

        private IPrimitiveListDescriptor<string> vtDesriptor;

        private IPrimitiveListDescriptor<double> vDesriptor;

        private ICreateableListDescriptor<IValueGroup> vgDescriptor;

        /// <summary>
        /// Backing lists that the descriptors reach through their accessor lambdas; the
        /// initializers mean a new instance starts with five empty lists.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();

        private IList<NumericalValueVariationPoint> vf = new List<NumericalValueVariationPoint>();

        private TrackedList<string> vt = new TrackedList<string>();

        private TrackedList<double> v = new TrackedList<double>();

        private IList<ValueGroup> vg = new List<ValueGroup>();

        /// <summary>
        /// Parameterless constructor for the ORM; it leaves every field at its initializer and sets
        /// no owner.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1642:ConstructorSummaryDocumentationMustBeginWithStandardText", Justification = "Generated Code")]
        protected SwValues()
        {
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "no docu needed for generated code")]
        public SwValues(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Forwards source, new owner and copy protocol to ARObject; this body copies none of the
        /// five lists itself.
        /// </summary>
        protected SwValues(SwValues source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base((ARObject) source, newOwner, copyProtocol)
        {
        }

        [UncheckedGetter]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1642:ConstructorSummaryDocumentationMustBeginWithStandardText", Justification = "Generated Code")]
        public IMixedContentDescriptor MixedContent
        {
            get
            {
                if (this.mixedContentDescriptor == null)
                {
                    // The accessor casts the passed owner to SwValues and returns its private
                    // list, so the descriptor reads the list of whichever owner it is handed
                    // rather than capturing this instance.
                    this.mixedContentDescriptor = new MixedContentDescriptor("MixedContent", this, (BaseElement owner) => ((SwValues)owner).mixedContent, true);
                }

                return this.mixedContentDescriptor;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1642:ConstructorSummaryDocumentationMustBeginWithStandardText", Justification = "Generated Code")]
        public ICreateableListDescriptor<INumericalValueVariationPoint> Vf
        {
            get
            {
                if (this.vfDescriptor == null)
                {
                    // No checks are registered, so Vf puts no restriction on added items.
                    CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>.Checks checkDescriptors = new CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>.Checks();

                    // The factory builds a NumericalValueVariationPoint parented to the owner;
                    // AddNew in ReadFromXml relies on it to create each VF child.
                    this.vfDescriptor = new CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>("Vf", this, (BaseElement owner) => ((SwValues)owner).vf, (BaseElement owner) => new NumericalValueVariationPoint((SwValues)owner), checkDescriptors, true, (BaseElement owner) => ((SwValues)owner).MixedContent);
                }

                return this.vfDescriptor;
            }
        }

        [UncheckedGetter]
        public IPrimitiveListDescriptor<string> Vt
        {
            get
            {
                if (this.vtDesriptor == null)
                {
                    PrimitiveListDescriptor<string>.Checks checkDescriptors = new PrimitiveListDescriptor<string>.Checks();
                    // Every string added through this descriptor is passed to a length-limit
                    // helper with a limit of 256.
                    checkDescriptors.AddCheckAdd((BaseElement owner, string value)  => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));

                    this.vtDesriptor = new PrimitiveListDescriptor<string>("Vt", this, (BaseElement owner) => ((SwValues)owner).vt, checkDescriptors, true, (BaseElement owner) => ((SwValues)owner).MixedContent);
                }

                return this.vtDesriptor;
            }
        }

        [UncheckedGetter]
        public IPrimitiveListDescriptor<double> V
        {
            get
            {
                if (this.vDesriptor == null)
                {
                    // The Checks object stays empty, so V accepts any double.
                    PrimitiveListDescriptor<double>.Checks checkDescriptors = new PrimitiveListDescriptor<double>.Checks();

                    this.vDesriptor = new PrimitiveListDescriptor<double>("V", this, (BaseElement owner) => ((SwValues)owner).v, checkDescriptors, true, (BaseElement owner) => ((SwValues)owner).MixedContent);
                }

                return this.vDesriptor;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1642:ConstructorSummaryDocumentationMustBeginWithStandardText", Justification = "Generated Code")]
        public ICreateableListDescriptor<IValueGroup> Vg
        {
            get
            {
                if (this.vgDescriptor == null)
                {
                    CreateableListDescriptor<IValueGroup, ValueGroup>.Checks checkDescriptors = new CreateableListDescriptor<IValueGroup, ValueGroup>.Checks();

                    // Same pattern as Vf: no checks, and a factory creating a ValueGroup parented
                    // to the owner for AddNew.
                    this.vgDescriptor = new CreateableListDescriptor<IValueGroup, ValueGroup>("Vg", this, (BaseElement owner) => ((SwValues)owner).vg, (BaseElement owner) => new ValueGroup((SwValues)owner), checkDescriptors, true, (BaseElement owner) => ((SwValues)owner).MixedContent);
                }

                return this.vgDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Delegates to the copy constructor, which hands the copy work to ARObject.
            return new SwValues(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            ((IListDescriptor<INumericalValueVariationPoint>)this.Vf).Clear();
            ((IListDescriptor<string>)this.Vt).Clear();
            ((IListDescriptor<double>)this.V).Clear();

            ((IListDescriptor<IValueGroup>)this.Vg).Clear();

            // Consumes sibling elements for as long as the reader sits on an element; for children
            // VT "a", V "1.5", VG and then an unknown tag, Vt gains "a", V gains 1.5, Vg gains one
            // new group, and the loop returns at the unknown tag.
            while (reader.NodeType == XmlNodeType.Element)
            {
                switch (reader.LocalName)
                {
                    // AddNew creates and stores the child first, and the child then reads its own
                    // content from the reader.
                    case "VF":
                        ((ARObject)this.Vf.AddNew()).ReadFromXml(reader);
                        // After the child has read its content, the reader is moved on so the
                        // while condition tests the following node.
                        XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    case "VT":
                        // ReadElementContentAsString reads the text and moves past the end tag, so
                        // this case needs no extra skip.
                        this.Vt.Add(reader.ReadElementContentAsString());
                        break;
                    case "V":
                        // Content that is not a valid xs:double makes the reader throw, which ends
                        // reading partway with the earlier items already added.
                        this.V.Add(reader.ReadElementContentAsDouble());
                        break;
                    case "VG":
                        ((ARObject)this.Vg.AddNew()).ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    default:
                        // An unrecognized element ends the method and leaves the reader on it, so
                        // the caller can process that element.
                        return;
                }
            }
        }

        /// <summary>
        /// This method does not iterate vf, vt, v or vg itself; apart from the base output,
        /// everything it writes comes from the mixedContent entries, in their stored order.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // If the list is null, nothing is written after the base part.
            if (this.mixedContent != null)
            {
                foreach (var mixedContentElement in this.mixedContent)
                {
                    // Entries whose ArAttribute is "MixedContent" are written without a wrapping
                    // element; every other entry is enclosed in an element named by
                    // XmlElementName.
                    if (mixedContentElement.ArAttribute != "MixedContent")
                    {
                        writer.WriteStartElement(mixedContentElement.XmlElementName());
                    }

                    XmlReaderHelper.WriteMixedContent(mixedContentElement, writer);

                    if (mixedContentElement.ArAttribute != "MixedContent")
                    {
                        // This end tag pairs with the start tag written above under the same
                        // condition, keeping the output well nested.
                        writer.WriteEndElement();
                    }
                }
            }
        }
    }
}
