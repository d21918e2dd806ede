using System;
using System.Linq;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using System.Globalization;

using Telerik.OpenAccess;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// <para>This Meta element describes the characteristics of a memory mapped</para>
    ///<para>software artifact. This concerns the allocation as well as the location in memory.</para>
    ///
    ///<para>The true identifier of a section may be e.g. its name (symbol) or its start address.</para>
    ///
    ///<para>Tags: atp.Status=candidate</para>
    /// </summary>
    [Persistent, ContextID(101, 700, 334)]
    public class MemorySection : Identifiable, IMemorySection, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef
    {
        private System.UInt32? alignment;
        private IPrimitiveDescriptor<System.UInt32?> alignmentDescriptor;
        private IORListDescriptor<IExecutableEntity> executableEntityRefsDesriptor;
        private IPrimitiveListDescriptor<String> optionsDesriptor;
        private ObjectReference prefixRef;
        private IORPropertyDescriptor<ISectionNamePrefix> prefixRefDescriptor;
        private System.UInt32? size;
        private IPrimitiveDescriptor<System.UInt32?> sizeDescriptor;
        private ObjectReference swAddrmethodRef;
        private IORPropertyDescriptor<ISwAddrMethod> swAddrmethodRefDescriptor;
        [SQLTypeMapping(SqlDataType.NVarChar, 128)]
        private String symbol;
        private IPrimitiveDescriptor<String> symbolDescriptor;
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Adds the identifier-pattern check for every option added to the list, on top of the
        /// length limit.
        /// </summary>
        private void OptionsCustomChecks(PrimitiveListDescriptor<String>.Checks checks)
        {
			checks.AddCheckAdd((owner, value) => CheckAddOption(owner, value));
        }
        
        private ElementCheckResult CheckAddOption(BaseElement owner, String value)
        {
            // Accepts identifiers that start with a letter and never contain two underscores in a
            // row, with a single underscore allowed at the end. For example "a_b1_" passes and
            // "a__b" and "1a" fail.
            return ElementCheckResultHelper.StringConfirmsPattern(value, @"[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?");
        }

        private IList<ObjectReference> executableEntityRefs = new List<ObjectReference>();
        private TrackedList<String> options = new TrackedList<String>();

        [Obsolete("Only ORM purposes")]
        protected MemorySection()
        {
        }

        /// <summary>
        /// Gives the new section a default name derived from "MemorySection" and its owner.
        /// </summary>
        public MemorySection(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }
        
		// non-PersistentMember
		private static string DefaultName {
			get {
				//===================== begin of protected region [_member_var_default_name_debug]  ============
				string name = "MemorySection";
				//===================== end of protected region [_member_var_default_name_debug] =========
				return name;
			}
		} 

        public MemorySection(String name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor used by CreateElementForCopy. Only the base part is copied here.
        /// </summary>
        protected MemorySection(MemorySection source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
		
        /// <summary>
        /// Padding of the memory section. This is required only for
		///
		///* memory sections for code
		///* memory sections for pre:initialized variables
		///* memory sections for alignment sensitive variables (e.g. unions &)
		///doubles and longs
		///(see start address of section, which is in such cases required to be a multiple of the alignment)
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<System.UInt32?> Alignment
        {
            get
            {
                // The descriptor is built on first use and cached, so its checks are set up once
                // per instance. Each property getter below does the same.
                if (alignmentDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<System.UInt32?>.Checks();
                    
                    var descr = new PrimitiveDescriptor<System.UInt32?>("Alignment", this, owner => ((MemorySection)owner).alignment, (owner, value) => ((MemorySection)owner).alignment = value, checks, true, false);
                    alignmentDescriptor = descr;
                }
                return alignmentDescriptor;
                
            }
        }
        [UncheckedGetter]
        public IORListDescriptor<IExecutableEntity> ExecutableEntityRefs
        {
            get
            {
                if (executableEntityRefsDesriptor == null)
                {
                    var checks = new ORListDescriptor<IExecutableEntity>.Checks();
                    
                    // Accepts between 0 and 255 executable entity references.
                    var descr = new ORListDescriptor<IExecutableEntity>("ExecutableEntityRefs", this, owner => ((MemorySection)owner).executableEntityRefs, checks, true, null, 0, 255);
                    executableEntityRefsDesriptor = descr;
                }
                return executableEntityRefsDesriptor;
                
            }
        }
        /// <summary>
        /// <para>Memory section options. The semantic (production code, development code, verification</para>
        ///<para>code . Most of this information is only useful for the development environment of</para>
        ///<para>the system itself, not for the application.</para>
        ///<para>Please note that this attribute is disregardable when implementing this meta model,</para>
        ///<para>as it has been added for legacy reasons to allow treatment of existing information.</para>
        ///<para>The only remaining reasonable usage is for human readers.</para>
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveListDescriptor<String> Options
        {
            get
            {
                if (optionsDesriptor == null)
                {
                    var checks = new PrimitiveListDescriptor<String>.Checks();
                    checks.AddCheckAdd((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                    OptionsCustomChecks(checks);
                    
                    // Accepts between 0 and 255 options, and each added option goes through the
                    // checks above.
                    var descr = new PrimitiveListDescriptor<String>("Options", this, owner => ((MemorySection)owner).options, checks, true, null, 0, 255);
                    optionsDesriptor = descr;
                }
                return optionsDesriptor;
                
            }
        }
        /// <summary>
        /// Reference to a prefix definition. This indirection includes the &
		///dependency model in order to accomplish the prefixing with appropriate
		///dependenies in the generated software.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<ISectionNamePrefix> PrefixRef
        {
            get
            {
                if (prefixRefDescriptor == null)
                {
                    var checks = new ORPropertyDescriptor<ISectionNamePrefix>.Checks();
                    
                    var descr = new ORPropertyDescriptor<ISectionNamePrefix>("PrefixRef", this, owner => ((MemorySection)owner).prefixRef, (owner, value) => ((MemorySection)owner).prefixRef = value, checks, true, false);
                    prefixRefDescriptor = descr;
                }
                return prefixRefDescriptor;
                
            }
        }
        /// <summary>
        /// <para>Size of memory section. The value 0 is used when no program code is</para>
        ///<para>generated, i.e. if no Software parts are located in the section!</para>
        ///<para>Note: If there is a memory section, with a size of 0 and there is code/data from</para>
        ///<para>other software components using this memory section, then this is an error.</para>
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<System.UInt32?> Size
        {
            get
            {
                if (sizeDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<System.UInt32?>.Checks();
                    
                    var descr = new PrimitiveDescriptor<System.UInt32?>("Size", this, owner => ((MemorySection)owner).size, (owner, value) => ((MemorySection)owner).size = value, checks, true, false);
                    sizeDescriptor = descr;
                }
                return sizeDescriptor;
                
            }
        }
        /// <summary>
        /// Reference to an addressing method used to describe access to a variable or
		///parameter. This may not be applied to program code or functions.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<ISwAddrMethod> SwAddrmethodRef
        {
            get
            {
                if (swAddrmethodRefDescriptor == null)
                {
                    var checks = new ORPropertyDescriptor<ISwAddrMethod>.Checks();
                    
                    // This is the only reference descriptor built with true as its last flag,
                    // where PrefixRef uses false.
                    var descr = new ORPropertyDescriptor<ISwAddrMethod>("SwAddrmethodRef", this, owner => ((MemorySection)owner).swAddrmethodRef, (owner, value) => ((MemorySection)owner).swAddrmethodRef = value, checks, true, true);
                    swAddrmethodRefDescriptor = descr;
                }
                return swAddrmethodRefDescriptor;
                
            }
        }
        /// <summary>
        /// <para>Symbol (i.e. identifier) of the memory section to be used, when e.g.</para>
        ///<para>linking with hard-coded or user definned sections. The section symbol</para>
        ///<para>may also be represented by a symbolic address expression, which is</para>
        ///<para>used instead to specify the section if available.</para>
        ///<para>Symbolic names must be unique within one ECU! </para>
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<String> Symbol
        {
            get
            {
                if (symbolDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<String>.Checks();
					// The whole pattern is optional, so an empty symbol is allowed by this check
					// while still being held to the 128 limit below.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
                    
                    var descr = new PrimitiveDescriptor<String>("Symbol", this, owner => ((MemorySection)owner).symbol, (owner, value) => ((MemorySection)owner).symbol = value, checks, true, false);
                    symbolDescriptor = descr;
                }
                return symbolDescriptor;
                
            }
        }
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (variationPointDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    
                    // The factory lets SetNew create a VariationPoint owned by this section, which
                    // ReadFromXml relies on.
                    var descr = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => ((MemorySection)owner).variationPoint, (owner, value) => ((MemorySection)owner).variationPoint = value, owner => new VariationPoint((MemorySection)owner), checks, true, false);
                    variationPointDescriptor = descr;
                }
                return variationPointDescriptor;
                
            }
        }
        /// <summary>
        /// Creates element copy.
        /// </summary>
        /// <param name="newOwner">The owner of the copy</param>
        /// <returns>Returns a copy of current element</returns>
        /// <param name="copyProtocol"></param>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            //===================== begin of protected region [methodimpl_createelementforcopy]  ============
            return new MemorySection(this, newOwner, copyProtocol);
            //===================== end of protected region [methodimpl_createelementforcopy] =========
        }

        /// <summary>
        /// Reads the child elements in the fixed order the exchange format lays them out, so the
        /// order of the blocks below must stay in step with WriteToXml. Each property is cleared or
        /// set to null before its element is looked for, so an element absent from the file leaves
        /// the property empty rather than keeping a value from before the read.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            Alignment.Set((System.UInt32?)null);
            if (reader.IsStartElement("ALIGNMENT", reader.NamespaceURI))
            {
                // An empty ALIGNMENT element still gets parsed when it carries attributes. Only a
                // bare empty element is skipped and leaves the value null.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    Alignment.Set(XmlReaderHelper.ReadAlignmentType(reader));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            ((IListDescriptor<IExecutableEntity>)ExecutableEntityRefs).Clear();
            if (reader.IsStartElement("EXECUTABLE-ENTITY-REFS", reader.NamespaceURI))
            {
                // A self-closing EXECUTABLE-ENTITY-REFS element holds no references, but
                // SkipOutToNext below still runs to leave it.
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                    // Each call to ReadObjectReferenceContent consumes one reference element, so
                    // the loop ends at the closing list tag.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        string dest, refBase;
                        ExecutableEntityRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out dest, out refBase), dest, refBase);
                    }
                }
                XmlReaderHelper.SkipOutToNext(reader);
            }

            ((IListDescriptor<String>)Options).Clear();
            if (reader.IsStartElement("OPTIONS", reader.NamespaceURI))
            {
                // An empty OPTIONS element holds no options, so it is skipped
                // whole. Otherwise the reader steps inside and reads OPTION children until the
                // closing tag.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // Empty OPTION children without attributes are skipped and add nothing to
                        // the list. Each added value passes the length and pattern checks set up
                        // in Options.
                        if (!reader.IsEmptyElement || reader.HasAttributes)
                        {
                            Options.Add(reader.ReadElementContentAsString());
                        }
                        else
                        {
                            XmlReaderHelper.SkipOutToNext(reader);
                        }
                        reader.MoveToContent();
                    }
                    // Moves past the closing OPTIONS tag so the next IsStartElement sees the
                    // following sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            ((IPropertyDescriptor<ISectionNamePrefix>)PrefixRef).Clear();
            // PREFIX-REF is read with no check for an empty element, unlike the value elements
            // around it.
            if (reader.IsStartElement("PREFIX-REF", reader.NamespaceURI))
            {
                string dest, refBase;
                PrefixRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out dest, out refBase), dest, refBase);
            }

            Size.Set((System.UInt32?)null);
            if (reader.IsStartElement("SIZE", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    Size.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            ((IPropertyDescriptor<ISwAddrMethod>)SwAddrmethodRef).Clear();
            if (reader.IsStartElement("SW-ADDRMETHOD-REF", reader.NamespaceURI))
            {
                string dest, refBase;
                SwAddrmethodRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out dest, out refBase), dest, refBase);
            }

            Symbol.Set((String)null);
            if (reader.IsStartElement("SYMBOL", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    Symbol.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // The variation point is the last child read. An existing point is reused and filled
            // in place rather than replaced, and a new one is created only when none is set yet.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                var point = (ARObject)((IPropertyDescriptor<IVariationPoint>)VariationPoint).Value;
                if (point == null)
                {
                    point = (ARObject)VariationPoint.SetNew();
                }
                point.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (((IPropertyDescriptor<IVariationPoint>)VariationPoint).Value != null)
            {
                ((IPropertyDescriptor<IVariationPoint>)VariationPoint).Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            if (alignment.HasValue)
            {
                XmlReaderHelper.WriteAlignmentType(writer, "ALIGNMENT", alignment.Value);
            }

            // An empty list writes no element. A non-empty list whose references all have an empty
            // export path still writes an empty EXECUTABLE-ENTITY-REFS element.
            if (executableEntityRefs.Count > 0)
            {
                writer.WriteStartElement("EXECUTABLE-ENTITY-REFS");
                foreach (ObjectReference reference in executableEntityRefs)
                {
                    // References with no export path are left out of the output.
                    if (!string.IsNullOrEmpty(reference.ReferenceState.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, reference, "EXECUTABLE-ENTITY-REF");
                    }
                }
                writer.WriteEndElement();
            }

            if (((IListDescriptor<String>)Options).Count > 0)
            {
                writer.WriteStartElement("OPTIONS");
                foreach (String option in (IEnumerable<String>)Options)
                {
                    writer.WriteElementString("OPTION", option);
                }
                writer.WriteEndElement();
            }

            // A prefix reference is written only when it exists and has an export path, so an
            // unresolved one is dropped on export.
            if (prefixRef != null && !string.IsNullOrEmpty(prefixRef.ReferenceState.ExportInformation.Path))
            {
                XmlReaderHelper.WriteObjectReference(writer, prefixRef, "PREFIX-REF");
            }

            // The invariant culture keeps the number free of locale group separators, e.g. 4096
            // rather than "4,096".
            if (size.HasValue)
            {
                writer.WriteElementString("SIZE", size.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (swAddrmethodRef != null && !string.IsNullOrEmpty(swAddrmethodRef.ReferenceState.ExportInformation.Path))
            {
                XmlReaderHelper.WriteObjectReference(writer, swAddrmethodRef, "SW-ADDRMETHOD-REF");
            }

            // Both null and the empty string leave SYMBOL out, so an empty symbol reads back as
            // null.
            if (!string.IsNullOrEmpty(symbol))
            {
                writer.WriteElementString("SYMBOL", symbol);
            }

            // The wrapper element is written here and the point writes only its content inside it.
            if (variationPoint != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)variationPoint).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
