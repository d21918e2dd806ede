/*
 * Models an element that holds a list of object references to AUTOSAR data types and an optional
 * literal prefix string, persisted through the ORM and round-tripped through XML. Both values live
 * in private fields, and callers reach them only through descriptor properties that are built on
 * first access and read or write those fields through lambdas on the owner. ReadFromXml resets
 * both values, then looks for DATA-TYPE-REFS before LITERAL-PREFIX. WriteToXml emits them in that
 * same order. Copying goes through CreateElementForCopy, which hands off to the protected copy
 * constructor.
 */
using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Default implementation for interface IIncludedDataTypeSet.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    [ContextID(101, 700, 319)]
    public class IncludedDataTypeSet : ARObject, IIncludedDataTypeSet
    {
        #region Class members
        /// <summary>
        /// Backing store for the references; the DataTypeRefs descriptor reaches it through its
        /// accessor lambda, while WriteToXml iterates it directly.
        /// </summary>
        private IList<ObjectReference> dataTypeRefs = new List<ObjectReference>();

        private IORListDescriptor<IAutosarDataType> dataTypeRefsDesriptor = null;
        /// <summary>
        /// State member for the DataTypeRefs property.
        /// </summary>
        [UncheckedGetter]
        public IORListDescriptor<IAutosarDataType> DataTypeRefs
        {
            get
            {
                // The descriptor is created once and cached, so every later access returns the
                // same instance bound to this object.
                if (dataTypeRefsDesriptor == null)
                {
                    // No check sets are added, so the descriptor applies no validation of its own
                    // to list entries.
                    ORListDescriptor<IAutosarDataType>.Checks dataTypeRefsChecks = new ORListDescriptor<IAutosarDataType>.Checks();

                    dataTypeRefsDesriptor = new ORListDescriptor<IAutosarDataType>
                        ("DataTypeRefs", this,
                         owner => ((IncludedDataTypeSet)owner).dataTypeRefs,
                         dataTypeRefsChecks);
                }
                return dataTypeRefsDesriptor;
            }
        }

        /// <summary>
        /// The 128-character column width matches the length check registered in LiteralPrefix.
        /// </summary>
        [SQLTypeMapping(SqlDataType.Char, 128)]
        private String literalPrefix = null;
        
        private IPrimitiveDescriptor<String> literalPrefixDescriptor = null;
        /// <summary>
        /// ORM state member for the LiteralPrefix property.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<String> LiteralPrefix
        {
            get
            {
                if (literalPrefixDescriptor == null)
                {
                    PrimitiveDescriptor<String>.Checks literalPrefixChecks = new PrimitiveDescriptor<String>.Checks();
                    // The pattern is a letter followed by letters, digits or single underscores
                    // each followed by a letter or digit, with at most one trailing underscore;
                    // the whole group is optional. For example "Int_" fits the pattern, while "_x"
                    // does not start with a letter.
                    literalPrefixChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
                    literalPrefixChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
                    
                    literalPrefixDescriptor = new PrimitiveDescriptor<String>
                        ("LiteralPrefix", this,
                         owner => ((IncludedDataTypeSet)owner).literalPrefix,
                         (owner, value) => ((IncludedDataTypeSet)owner).literalPrefix = value, literalPrefixChecks);
                }
                return literalPrefixDescriptor;
            }
        }
        #endregion // Class members

        #region Constructors
        /// <summary>
        /// Parameterless constructor kept for the ORM; the Obsolete mark makes direct use in code
        /// raise a warning.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected IncludedDataTypeSet() : base() { }

        /// <summary>
        /// Constructor for the "IncludedDataTypeSet" element.
        /// </summary>
        /// <param name="owner">Owner of this element</param>
        public IncludedDataTypeSet(BaseElement owner) : base(owner) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">source element</param>
        /// <param name="newOwner">owner of the new element</param>
        /// <param name="copyProtocol">copy protocol</param>
        protected IncludedDataTypeSet(IncludedDataTypeSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol) { }
        #endregion

        #region Methods
        /// <summary>
        /// Copy this element.
        /// </summary>
        /// <param name="newOwner">new owner</param>
        /// <param name="copyProtocol">copy protocol</param>
        /// <returns>the copied element</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new IncludedDataTypeSet(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the element from XML.
        /// </summary>
        /// <param name="reader">XML reader</param>
        /// <param name="header">Identifiable header</param>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Clearing first keeps a repeated read from appending to stale references; if
            // DATA-TYPE-REFS is absent the list stays empty.
            DataTypeRefs.Clear();
            if (reader.IsStartElement("DATA-TYPE-REFS", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement)
                {
                    // Read steps past the wrapper's start tag, and MoveToContent skips whitespace
                    // and comments to land on the first child or the end tag.
                    reader.Read();
                    reader.MoveToContent();
                    // The loop ends only if each ReadObjectReferenceContent call moves the reader
                    // past one child and on to the next node or the wrapper's end tag.
                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        String newDataTypeRef;
                        String newDataTypeRefsItemType;
                        DataTypeRefs.Add(XmlReaderHelper.ReadObjectReferenceContent
                                             (reader, out newDataTypeRef, out newDataTypeRefsItemType),
                            newDataTypeRef, newDataTypeRefsItemType);
                    }
                }
                // Moves past the wrapper, whether it was empty or not, so the next check can see
                // LITERAL-PREFIX.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            // Reset to null so that an absent element leaves no earlier prefix behind.
            LiteralPrefix.Set(null);
            if (reader.IsStartElement("LITERAL-PREFIX", reader.NamespaceURI))
            {
                // An empty element with no attributes is skipped and the prefix stays null;
                // otherwise ReadElementContentAsString reads the text and consumes the element.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    LiteralPrefix.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        /// <summary>
        /// Writes the element as XML.
        /// </summary>
        /// <param name="writer">XML writer</param>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);
            if (dataTypeRefs.Count > 0)
            {
                writer.WriteStartElement("DATA-TYPE-REFS");
                foreach (ObjectReference arObject in dataTypeRefs)
                {
                    // References whose export path is null or empty are left out. The wrapper is
                    // still written even if every reference is skipped, which yields an empty
                    // DATA-TYPE-REFS.
                    if (!String.IsNullOrEmpty(arObject.ReferenceState.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, arObject, "DATA-TYPE-REF");
                    }
                }
                writer.WriteEndElement();
            }
            // Null and empty prefixes are both omitted, so an empty LITERAL-PREFIX read in is not
            // written back out.
            if (!String.IsNullOrEmpty(literalPrefix))
            {
                writer.WriteElementString("LITERAL-PREFIX",
                    literalPrefix);
            }
        }
        #endregion

    }
}
