/*
 * Models a persistent element that holds a list of references to mode declaration groups and an
 * optional prefix string, and moves both to and from XML. Each value sits in a private field that
 * is reached through a descriptor object built lazily on first access; the descriptors carry any
 * validation checks, and ReadFromXml fills the fields through them. WriteToXml reads the fields
 * directly after the base class has written its own content. Reading and writing use the same
 * element order, references first and then prefix.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using System.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    [Persistent]
	[ContextIDAttribute(101, 700, 320)]
    public class IncludedModeDeclarationGroupSet : ARObject, IIncludedModeDeclarationGroupSet
    {
        /// <summary>
        /// Backing list for the references; the descriptor reaches it through a getter lambda
        /// rather than holding its own list.
        /// </summary>
        IList<ObjectReference> modeDeclarationGroupRefs = new List<ObjectReference>();
        IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroup> modeDeclarationGroupRefsDesriptor;
        [UncheckedGetter]
        public IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroup> ModeDeclarationGroupRefs
        {
            get
            {
                // The descriptor is built once on first access and then cached; its getter lambda
                // takes the owner as a parameter and casts it back to this class.
                if (modeDeclarationGroupRefsDesriptor == null)
                {
                    ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroup>.Checks checks = new ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroup>.Checks();
                    modeDeclarationGroupRefsDesriptor = new ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroup>("ModeDeclarationGroupRefs", this, owner => ((IncludedModeDeclarationGroupSet)owner).modeDeclarationGroupRefs, checks, true, null, 1, 255);
                }
                return modeDeclarationGroupRefsDesriptor;
            }
        }
        [SQLTypeMapping(SqlDataType.String, 128)]
        string prefix;
        IPrimitiveDescriptor<string> prefixDescriptor;
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Prefix
        {
            get
            {
                if (prefixDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Accepts a letter followed by letters or digits, where each underscore must
                    // be followed by a letter or digit except for one optional trailing
                    // underscore; as whole strings, "Mode_A_" fits while "Mode__A" and "1Mode" do
                    // not.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
                    // The 128 limit matches the column width declared for the prefix field.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
                    prefixDescriptor = new PrimitiveDescriptor<string>("Prefix", this, owner => ((IncludedModeDeclarationGroupSet)owner).prefix, (owner, value) => ((IncludedModeDeclarationGroupSet)owner).prefix = value, checks, true, true);
                }
                return prefixDescriptor;
            }
        }

        #region (public required functions for persistent classes) (readonly)
        /// <summary>
        /// Parameterless constructor kept for the ORM layer.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected IncludedModeDeclarationGroupSet() { }

        public IncludedModeDeclarationGroupSet(BaseElement owner)
            : base(owner)
        { }

        protected IncludedModeDeclarationGroupSet(
            IncludedModeDeclarationGroupSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : 
            base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Copying goes through the protected constructor, which hands all of its work to the base
        /// class.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new IncludedModeDeclarationGroupSet(
                this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            
            {
                // Clearing first keeps a repeated read from appending to old references; if the
                // element is absent, the list stays empty.
                ModeDeclarationGroupRefs.Clear();
                if (reader.IsStartElement("MODE-DECLARATION-GROUP-REFS", reader.NamespaceURI))
                {
                    if (!reader.IsEmptyElement)
                    {
                        reader.Read();
                        reader.MoveToContent();
                        // Each pass reads one reference child, so the helper must advance the
                        // reader, or the loop never reaches the end tag.
                        while (reader.NodeType != XmlNodeType.EndElement)
                        {
                            string targetPath;
                            string namespaceUri;
                            this.ModeDeclarationGroupRefs.Add(
                                XmlReaderHelper.ReadObjectReferenceContent(reader, out targetPath, out namespaceUri),
                                targetPath, namespaceUri);
                        }
                    }
                    // Moves the reader past this element so the PREFIX check that follows starts
                    // at the next sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            {
                // Resetting to null means a missing PREFIX element leaves the prefix null.
                Prefix.Set(null);
                if (reader.IsStartElement("PREFIX", reader.NamespaceURI))
                {
                    // An empty element that carries attributes is still read as content and yields
                    // an empty string; a bare empty element is skipped and the prefix stays null.
                    if (!reader.IsEmptyElement || reader.HasAttributes)
                    {
                        Prefix.Set(reader.ReadElementContentAsString());
                    }
                    else
                    {
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // An empty list writes no wrapper element at all.
            if (this.modeDeclarationGroupRefs.Count > 0)
            {
                writer.WriteStartElement("MODE-DECLARATION-GROUP-REFS");
                foreach (ObjectReference item in this.modeDeclarationGroupRefs)
                {
                    // References with no export path are dropped from the output; if every
                    // reference lacks a path, an empty wrapper is still written.
                    if (!string.IsNullOrEmpty(item.ReferenceState.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, item,
                            "MODE-DECLARATION-GROUP-REF");
                    }
                }
                writer.WriteEndElement();
            }
            // Null and empty prefixes are both omitted, so an empty prefix read in comes back out
            // as absent.
            if (!string.IsNullOrEmpty(this.prefix))
            {
                writer.WriteElementString("PREFIX", this.prefix);
            }
        }
        #endregion
    }
}
