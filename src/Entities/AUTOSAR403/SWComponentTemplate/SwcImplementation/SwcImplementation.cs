using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation
{
    /// <summary>
    /// AUTOSAR 3.0.2 M2.0.2<br></br>
    /// <br></br>
    /// SwComponentImplemenatation is derived from Implementation. It defines an implementation of<br></br>
    /// a atomic or composition SW-C.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    [ContextID(101, 700, 348)]
    public class SwcImplementation: global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation.Implementation, ISwcImplementation
    {
        /// <summary>
        /// Backing store for the PerInstanceMemorySizes descriptor. It is initialised here so the
        /// descriptor and the reader never see a null list.
        /// </summary>
        IList<PerInstanceMemorySize> perInstanceMemorySizes = new List<PerInstanceMemorySize>();

        /// <summary>
        /// Parameterless constructor kept only so the ORM can create instances; it bypasses the
        /// owner and name setup done by the public constructors.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwcImplementation() { }

        /// <summary>
        /// Creates a new instance of SwcImplementation. 
        /// </summary>
        public SwcImplementation(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, SwcImplementation.DefaultName), owner)
        {
        }

        /// <summary>
        /// Base name passed to ElementNameHelper to form a default name for new instances.
        /// </summary>
        private static string DefaultName
        { 
            get 
            {
                string name = "SwcImplementation";
                return name; 
            } 
        }

        /// <summary>
        /// Creates a new instance of SwcImplementation. 
        /// </summary>
        /// <param name="name">the name of the new object</param>
        /// <param name="owner">the new owner</param>
        public SwcImplementation(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Internal cloning constructor to create an element copy.
        /// </summary>
        /// <param name="source">source element</param>
        /// <param name="newOwner">the new owner of the element</param>
        /// <param name="copyProtocol">the copy protocol</param>
        protected SwcImplementation(SwcImplementation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #region AUTOSAR Properties

        private ObjectReference behaviorRef;

        /// <summary>
        /// BehaviorRef. Shortname of the SwcInternalBehavior that is associated to the SwcImplementation<br></br>
        /// Mandatory: Yes
        /// <para>
        /// Persistency: private ObjectReference behaviorRef<br></br>
        /// Getter-Descriptor accessor method: ORPropertyDescriptor&lt;SwcInternalBehavior&gt; BehaviorRef<br></br>
        /// Unchecked-Getter accessor method: ObjectReference OpenAccessEnhancedGetbehaviorRef(SwcImplementation owner)<br></br>
        /// Setter accessor method: void OpenAccessEnhancedSetbehaviorRef(SwcImplementation owner, ObjectReference value)<br></br>
        /// <br></br>
        /// </para>
        /// </summary>
        private IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> behaviorRefDescriptor;

        /// <summary>
        /// BehaviorRef. Shortname of the SwcInternalBehavior that is associated to the SwcImplementation<br></br>
        /// Mandatory: Yes
        /// <para>
        /// Persistency: private ObjectReference behaviorRef<br></br>
        /// Getter-Descriptor accessor method: ORPropertyDescriptor&lt;SwcInternalBehavior&gt; BehaviorRef<br></br>
        /// Unchecked-Getter accessor method: ObjectReference OpenAccessEnhancedGetbehaviorRef(SwcImplementation owner)<br></br>
        /// Setter accessor method: void OpenAccessEnhancedSetbehaviorRef(SwcImplementation owner, ObjectReference value)<br></br>
        /// <br></br>
        /// </para>
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> BehaviorRef
        {
            get
            {
                // The descriptor is created lazily on first access and cached, so every later call
                // returns the same instance bound to this object.
                if (this.behaviorRefDescriptor == null)
                {
                    // Create check objects
                    ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>.Checks BehaviorRefChecks = new ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>.Checks();

                    // The two trailing true flags are passed to the descriptor unchanged; the
                    // getter and setter lambdas read and write the private behaviorRef field
                    // directly.
                    this.behaviorRefDescriptor = new ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>("BehaviorRef", this, owner => ((SwcImplementation)owner).behaviorRef, (owner, value) => ((SwcImplementation)owner).behaviorRef = value, BehaviorRefChecks, true, true);
                }
                return this.behaviorRefDescriptor;
            }
        }

        /// <summary>
        /// PerInstanceMemorySizes.<br></br>
        /// Mandatory: No
        /// <para>
        /// Persistency: List&lt;PerInstanceMemorySize&gt; perInstanceMemorySizes<br></br>
        /// Accessor method: ListDescriptor&lt;PerInstanceMemorySize&gt; PerInstanceMemorySizes<br></br>
        /// <br></br>
        /// </para>
        /// </summary>
        private ICreateableListDescriptor<IPerInstanceMemorySize> perInstanceMemorySizesDescriptor;

        /// <summary>
        /// PerInstanceMemorySizes.<br></br>
        /// Mandatory: No
        /// <para>
        /// Persistency: List&lt;PerInstanceMemorySize&gt; perInstanceMemorySizes<br></br>
        /// Accessor method: ListDescriptor&lt;PerInstanceMemorySize&gt; PerInstanceMemorySizes<br></br>
        /// <br></br>
        /// </para>
        /// </summary>
        public ICreateableListDescriptor<IPerInstanceMemorySize> PerInstanceMemorySizes
        {
            get
            {
                if (this.perInstanceMemorySizesDescriptor == null)
                {
                    // Create check objects
                    CreateableListDescriptor<IPerInstanceMemorySize, PerInstanceMemorySize>.Checks PerInstanceMemorySizesChecks = new CreateableListDescriptor<IPerInstanceMemorySize, PerInstanceMemorySize>.Checks();

                    // The factory lambda lets AddNew build each new PerInstanceMemorySize with
                    // this element as its owner.
                    this.perInstanceMemorySizesDescriptor = new CreateableListDescriptor<IPerInstanceMemorySize, PerInstanceMemorySize>("PerInstanceMemorySizes", this, owner => ((SwcImplementation)owner).perInstanceMemorySizes, owner => new PerInstanceMemorySize(owner), PerInstanceMemorySizesChecks , true);
                }
                return this.perInstanceMemorySizesDescriptor;
            }
        }

        private string requiredRteVendor;

        /// <summary>
        /// RequiredRteVendor. Allows the association of a SWC implementation to a specific RTE<br></br>
        /// Mandatory: No
        /// <para>
        /// Persistency: private string requiredRteVendor<br></br>
        /// Getter-Descriptor accessor method: PrimitiveDescriptor&lt;string&gt; RequiredRteVendor<br></br>
        /// Unchecked-Getter accessor method: string OpenAccessEnhancedGetrequiredRteVendor(SwcImplementation owner)<br></br>
        /// Setter accessor method: void OpenAccessEnhancedSetrequiredRteVendor(SwcImplementation owner, string value)<br></br>
        /// <br></br>
        /// </para>
        /// </summary>
        private IPrimitiveDescriptor<string> requiredRteVendorDescriptor;

        /// <summary>
        /// RequiredRteVendor. Allows the association of a SWC implementation to a specific RTE<br></br>
        /// Mandatory: No
        /// <para>
        /// Persistency: private string requiredRteVendor<br></br>
        /// Getter-Descriptor accessor method: PrimitiveDescriptor&lt;string&gt; RequiredRteVendor<br></br>
        /// Unchecked-Getter accessor method: string OpenAccessEnhancedGetrequiredRteVendor(SwcImplementation owner)<br></br>
        /// Setter accessor method: void OpenAccessEnhancedSetrequiredRteVendor(SwcImplementation owner, string value)<br></br>
        /// <br></br>
        /// </para>
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> RequiredRteVendor
        {
            get
            {
                if (this.requiredRteVendorDescriptor == null)
                {
                    // Create check objects
                    PrimitiveDescriptor<string>.Checks RequiredRteVendorChecks = new PrimitiveDescriptor<string>.Checks();
                    // Rejects vendor strings that are not shorter than 256 characters.
                    RequiredRteVendorChecks.AddCheckSet( (owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));

                    // Unlike BehaviorRef, the last flag here is false.
                    this.requiredRteVendorDescriptor = new PrimitiveDescriptor<string>("RequiredRteVendor", this, owner => ((SwcImplementation)owner).requiredRteVendor, (owner, value) => ((SwcImplementation)owner).requiredRteVendor = value, RequiredRteVendorChecks, true, false);
                }
                return this.requiredRteVendorDescriptor;
            }
        }

        #endregion

        #region Create copy

        /// <summary>
        /// Create a new instance of SwcImplementation which is a copy of this instance.
        /// </summary>
        /// <param name="newOwner">the owner of the new instance</param>
        /// <param name="copyProtocol">the copy protocol</param>
        /// <returns></returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Uses the protected cloning constructor, so subclasses must override this method to
            // copy as their own type.
            return new SwcImplementation(this, newOwner, copyProtocol);
        }

        #endregion

        #region Serialization

        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its elements first; the properties below must be read in the
            // same order WriteToXml emits them, because each one is only picked up if the reader
            // is already positioned on it.
            base.ReadFromXml(reader, header);

            // BehaviorRef :
            this.BehaviorRef.Clear();
            // BEHAVIOR-REF is optional in the input. When it is absent the reference stays
            // cleared, even though it is marked mandatory.
            if (reader.IsStartElement("BEHAVIOR-REF", reader.NamespaceURI))
            {
                string path;
                string architecutreElementPath;
                // The resolved reference is stored together with its path and element path so the
                // path can be written out again on export.
                this.BehaviorRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out architecutreElementPath), path, architecutreElementPath);
            }

            // PerInstanceMemorySizes :
            this.PerInstanceMemorySizes.Clear();
            if (reader.IsStartElement("PER-INSTANCE-MEMORY-SIZES", reader.NamespaceURI))
            {
                // An empty element with no attributes is only skipped, so the list stays empty
                // after the Clear above; reading into it would step past the end tag.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Moves past the wrapper's start tag and onto the first child, so that the
                    // loop below starts on a PER-INSTANCE-MEMORY-SIZE element or on the wrapper's
                    // end tag.
                    reader.Read();
                    reader.MoveToContent();
                    // The loop stops at the closing PER-INSTANCE-MEMORY-SIZES tag; each pass adds
                    // one new entry to the list before reading it, so a child element that fails
                    // to parse still leaves an entry in the list.
                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject perInstanceMemorySizes = this.PerInstanceMemorySizes.AddNew();
                        ((Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)perInstanceMemorySizes).ReadFromXml(reader);
                        // Advances past the child just read so the next pass sees either the next
                        // child or the wrapper's end tag.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Consumes the wrapper's end tag so the next property read starts on the
                    // following sibling element.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // RequiredRteVendor :
            this.RequiredRteVendor.Set(null);
            // A missing or empty REQUIRED-RTE-VENDOR leaves the value null after the reset above,
            // so a value from an earlier read never survives.
            if (reader.IsStartElement("REQUIRED-RTE-VENDOR", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // The 256-character check set on the descriptor applies to this value when it
                    // is set through Set.
                    this.RequiredRteVendor.Set(reader.ReadElementContentAsString());
                }
            }

        }

        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);

            // BehaviorRef :
            if (this.behaviorRef != null)
            {
                // Optimize output - skip empty reference paths
                if (!string.IsNullOrEmpty(this.behaviorRef.ReferenceState.ExportInformation.Path))
                {
                    // Only written when the export path is non-empty, so a reference that has no
                    // path is dropped from the output instead of producing an empty BEHAVIOR-REF.
                    XmlReaderHelper.WriteObjectReference(writer, this.behaviorRef, "BEHAVIOR-REF");
                }
            }

            // PerInstanceMemorySizes :
            if (this.PerInstanceMemorySizes.Count > 0)
            {
                // The wrapper is only emitted when there is at least one entry; an empty list
                // produces no element, which ReadFromXml reads back as an empty list.
                writer.WriteStartElement("PER-INSTANCE-MEMORY-SIZES");
                foreach (PerInstanceMemorySize perInstanceMemorySizes in this.PerInstanceMemorySizes)
                {
                    // Each entry's own content is written inside its PER-INSTANCE-MEMORY-SIZE tag,
                    // matching the per-child read in ReadFromXml.
                    writer.WriteStartElement("PER-INSTANCE-MEMORY-SIZE");
                    ((Entities.EntityFoundation.Core.BaseElement)perInstanceMemorySizes).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // RequiredRteVendor :
            if (!string.IsNullOrEmpty(this.requiredRteVendor))
            {
                // A null or empty vendor string is not written; on read-back both come out as
                // null.
                writer.WriteElementString("REQUIRED-RTE-VENDOR", this.requiredRteVendor);
            }

        }

        #endregion
    }
}
