/*
 * Defines a model element that groups units through an ordered list of object references and moves
 * that list to and from XML. The list is reached through a descriptor that is created lazily.
 * ReadFromXml lets the base class read first, then clears the list and fills it again from a
 * UNIT-REFS container. WriteToXml writes the base content first, then writes the references.
 * CreateElementForCopy sends copies through the protected copy constructor.
 */
using System;
using System.Collections.Generic;

using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units
{
  [ContextIDAttribute(101, 700, 388)]
  [Telerik.OpenAccess.Persistent]
  public class UnitGroup : ARElement, IUnitGroup
  {
    private IORListDescriptor<IUnit> unitRefsDesriptor;
    private IList<ObjectReference> unitRefs = new List<ObjectReference>();

    [System.Obsolete("Only ORM purposes")]
    protected UnitGroup(): base() { }

		public UnitGroup(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{        }

        private static string DefaultName { get { return "UnitGroup"; } }

		public UnitGroup(string name, BaseElement owner)
			: base(name, owner)
		{
		}

    protected UnitGroup(UnitGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    [UncheckedGetter]
    public IORListDescriptor<IUnit> UnitRefs
    {
      get {
        // The descriptor is built on first access and then reused, and its lambda reads the same
        // unitRefs list that WriteToXml walks.
        if (unitRefsDesriptor == null)
          unitRefsDesriptor = new ORListDescriptor<IUnit>("UnitRefs", this, owner => ((UnitGroup)owner).unitRefs, new ORListDescriptor<IUnit>.Checks(), true, null, 0, 255);
        return unitRefsDesriptor;
      }
    }

		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new UnitGroup(this, newOwner, copyProtocol);
		}

    public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      
      // The list is cleared first, so a group read again from XML drops its earlier references
      // even when no UNIT-REFS element is present.
      this.UnitRefs.Clear();
			if (reader.IsStartElement("UNIT-REFS", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					// These calls step past the container's start tag to its first child, and the
					// loop stops at the container's end tag, so each ReadObjectReferenceContent
					// call must move the reader past one child.
					reader.Read();
					reader.MoveToContent();
					while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
					{
            string reference, refBase;
            this.UnitRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out reference, out refBase), reference, refBase);
          }
        }
        torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}      
    }

		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);

			// An empty list writes no UNIT-REFS element, and ReadFromXml reads that absence back
			// as an empty list.
			if (this.unitRefs.Count > 0)
			{
				writer.WriteStartElement("UNIT-REFS");
				
				foreach(ObjectReference objRef in this.unitRefs)
				{
					//object must exist in model
					if (string.IsNullOrEmpty(objRef.ReferenceState.ExportInformation.Path))
						continue;

          XmlReaderHelper.WriteObjectReference(writer, objRef, "UNIT-REF");
				}
				writer.WriteEndElement();
			}
		}
  }
}
