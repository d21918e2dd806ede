/*
 * Represents an axis type element that can be copied and persisted, with an optional documentation
 * block and a list of generic axis parameter types. Both children are reached through descriptors
 * that are created lazily and cached on first access. ReadFromXml lets the base class read the
 * inherited content first, then reads the description and the parameter type list in that fixed
 * order. It merges list entries by short name and then hands entries that were not flagged in this
 * pass to DeleteUntouched. WriteToXml emits the same elements in the same order and leaves out an
 * absent description or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// SwAxisType describes a type which is used for all parameters associated with this axis. The purpose is that all instances of SW-AXIS-TYPE share those
    /// properties in this class which apply to all SW-AXIS-TYPES, e.g., the documentation. And those properties which individually apply to a particular
    /// axis type is contained in the class SwGenericAxisParamType. Collected in this structural element are also the labels that can be used for visualizing
    /// the axis.<br>
    /// <br>
    /// The following picture illustrates all axes which have to be defined for the Compu4DCuve, Compu8DCodeCurve and
    /// the Compu4DMap shown as Fig:DataDictionary_dssw:34. <br>
    /// </summary>
    [ContextIDAttribute(101, 700, 371)]
    [Persistent]
    public class SwAxisType : ARElement, ISwAxisType
    {
        /// <summary>
        /// Parameterless constructor, marked obsolete for ORM use only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwAxisType()
        {
        }

        /// <summary>
        /// Chains to the name constructor with a name that ElementNameHelper.CreateNewDefaultName
        /// builds from the owner and DefaultName.
        /// </summary>
        public SwAxisType(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// The supplied DefaultName will be used in the self-containing constructor.
        /// </summary>
        /// <value>
        /// The default name for the new instance.
        /// </value>
        private static string DefaultName
        {
            get
            {
                // Base string handed to CreateNewDefaultName by the owner-only constructor.
                return "SwAxisType";
            }
        }

        public SwAxisType(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; the base constructor does the
        /// copying with the given copy protocol.
        /// </summary>
        protected SwAxisType(SwAxisType source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// A null value means there is no description, and WriteToXml then omits the
        /// SW-GENERIC-AXIS-DESC element.
        /// </summary>
        private DocumentationBlock swGenericAxisDesc;

        private ICreateablePropertyDescriptor<IDocumentationBlock> swGenericAxisDescDescriptor;

        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IDocumentationBlock> SwGenericAxisDesc
        {
            get
            {
                // The descriptor is built on first access and cached, so every later call returns
                // the same instance.
                if ((this.swGenericAxisDescDescriptor == null))
                {
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks swGenericAxisDescChecks = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks();
                    // Each lambda casts the owner back to SwAxisType to read or assign the backing
                    // field, or to create a new DocumentationBlock owned by that element.
                    CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> swGenericAxisDescMetaDescriptor = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>("SwGenericAxisDesc", this, ((owner) => 
                    {
                        return ((SwAxisType)owner).swGenericAxisDesc;
                    }), ((owner, value) => 
                    {
                        ((SwAxisType)owner).swGenericAxisDesc = value;
                    }), ((owner) => 
                    {
                        return new DocumentationBlock(((SwAxisType)owner));
                    }), swGenericAxisDescChecks, true, false);
                    this.swGenericAxisDescDescriptor = swGenericAxisDescMetaDescriptor;
                }
                return this.swGenericAxisDescDescriptor;
            }
        }

        private ICreateableListDescriptor<ISwGenericAxisParamType> swGenericAxisParamTypesDescriptor;

        /// <summary>
        /// Starts as an empty list, so Count and enumeration work before any XML has been read.
        /// </summary>
        private IList<SwGenericAxisParamType> swGenericAxisParamTypes = new System.Collections.Generic.List<SwGenericAxisParamType>();

        public ICreateableListDescriptor<ISwGenericAxisParamType> SwGenericAxisParamTypes
        {
            get
            {
                // Built lazily and cached in the same way as the SwGenericAxisDesc descriptor.
                if ((this.swGenericAxisParamTypesDescriptor == null))
                {
                    CreateableListDescriptor<ISwGenericAxisParamType, SwGenericAxisParamType>.Checks swGenericAxisParamTypesChecks = new CreateableListDescriptor<ISwGenericAxisParamType, SwGenericAxisParamType>.Checks();
                    CreateableListDescriptor<ISwGenericAxisParamType, SwGenericAxisParamType> swGenericAxisParamTypesMetaDescriptor = new CreateableListDescriptor<ISwGenericAxisParamType, SwGenericAxisParamType>("SwGenericAxisParamTypes", this, ((owner) => 
                    {
                        return ((SwAxisType)owner).swGenericAxisParamTypes;
                    }), ((owner) => 
                    {
                        // New list items are created with this element as their owner.
                        return new SwGenericAxisParamType(((SwAxisType)owner));
                    }), swGenericAxisParamTypesChecks, true, null, 0, 255);
                    this.swGenericAxisParamTypesDescriptor = swGenericAxisParamTypesMetaDescriptor;
                }
                return this.swGenericAxisParamTypesDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwAxisType(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads the inherited elements first, so these child elements are only
            // recognised when they follow them in this order.
            base.ReadFromXml(reader, header);
            if (reader.IsStartElement("SW-GENERIC-AXIS-DESC", reader.NamespaceURI))
            {
                ARObject createdObject;
                // An existing block is reused and read into in place; a new one is created through
                // SetNew only when none is set.
                createdObject = (ARObject)this.SwGenericAxisDesc.Value;
                if ((createdObject == null))
                {
                    createdObject = (ARObject)this.SwGenericAxisDesc.SetNew();
                }
                // For an empty element the reader is not advanced, so the block's ReadFromXml is
                // called while the reader is still on that element.
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                }
                createdObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // When the element is missing, any existing description is cleared so the object
                // matches the XML it was read from.
                if ((this.SwGenericAxisDesc.Value != null))
                {
                    this.SwGenericAxisDesc.Clear();
                }
            }
            if (reader.IsStartElement("SW-GENERIC-AXIS-PARAM-TYPES", reader.NamespaceURI))
            {
                // An empty wrapper without attributes is skipped and no entry is marked, which
                // leaves every existing entry untouched for DeleteUntouched.
                if ((reader.IsEmptyElement && !reader.HasAttributes))
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    // Each loop pass reads one entry header; a null header ends the loop.
                    IdentifiableHeader identifiableHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    int newPosition = 0;
                    for (
                    ; (identifiableHeader != null)
                    ; identifiableHeader = XmlReaderHelper.ReadIdentifiableHeader(reader))
                    {
                        int position;
                        // Matches by short name, so an existing entry keeps its object identity
                        // and is updated rather than replaced.
                        ARObject createdObject = XmlReaderHelper.TryGetByShortName(this.SwGenericAxisParamTypes, identifiableHeader.ShortName, out position, false);
                        if ((createdObject == null))
                        {
                            createdObject = (ARObject)this.SwGenericAxisParamTypes.AddNew();
                        }
                        else
                        {
                            // Reordering happens only when the list is not default-sorted; for
                            // example, an entry found at position 2 that is the first one in the
                            // XML (newPosition 0) is moved to 0.
                            if ((!this.SwGenericAxisParamTypes.IsDefaultSorting && (newPosition != position)))
                            {
                                this.SwGenericAxisParamTypes.TryMove(((SwGenericAxisParamType)(createdObject)), newPosition);
                            }
                        }
                        // newPosition counts every entry read so far, including new ones appended
                        // by AddNew, so it follows the XML order.
                        newPosition = (newPosition + 1);
                        ((Referrable)createdObject).TouchedByXmlRead = true;
                        createdObject.ReadFromXml(reader, identifiableHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Moves past the end of the SW-GENERIC-AXIS-PARAM-TYPES wrapper.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Runs even when the wrapper element is absent, so in that case no entry carries the
            // mark from this pass.
            XmlReaderHelper.DeleteUntouched(this.SwGenericAxisParamTypes);
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Uses the backing field directly, so reading it here does not create the descriptor.
            if ((this.swGenericAxisDesc != null))
            {
                writer.WriteStartElement("SW-GENERIC-AXIS-DESC");
                this.swGenericAxisDesc.WriteToXml(writer);
                writer.WriteEndElement();
            }
            // An empty list writes no wrapper at all, which on reading leads to the
            // DeleteUntouched path.
            if ((this.SwGenericAxisParamTypes.Count > 0))
            {
                writer.WriteStartElement("SW-GENERIC-AXIS-PARAM-TYPES");
                foreach (SwGenericAxisParamType swGenericAxisParamType in this.SwGenericAxisParamTypes)
                {
                    // Each item gets its own SW-GENERIC-AXIS-PARAM-TYPE element, and the item
                    // writes only the content inside it.
                    writer.WriteStartElement("SW-GENERIC-AXIS-PARAM-TYPE");
                    swGenericAxisParamType.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
    }
}
