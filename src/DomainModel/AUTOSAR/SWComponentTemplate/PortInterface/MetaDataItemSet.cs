/*
 * Models an element that holds two lists, references to variable data prototypes and owned meta
 * data items, and moves them between memory and ARXML. Each list sits behind a descriptor that is
 * created and bound to this owner on first access, with its shared static descriptor kept in
 * MetaDataItemSetStatic. ReadFromXml, WriteToXml, InternalDeleteNonSplitProperties and both
 * HasNonSplits overloads call the base first, then handle the two lists in the same order. A split
 * key list decides which lists count as split keys when reading, writing, clearing or probing for
 * other content.
 */
#nullable disable
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;

/// <summary>
/// The data contract uses IsReference=true, so shared object references survive serialization
/// instead of being duplicated.
/// </summary>
[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
[global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 1023)]
public class MetaDataItemSet : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IMetaDataItemSet, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject {
		/// <summary>Descriptor for the attribute 'DataElementRefs'</summary>
	[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
	[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
	private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype> dataElementRefsDescriptor;

	/// <summary>Descriptor for attribute 'MetaDataItems'</summary>
	[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
	[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
	private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IMetaDataItem, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.MetaDataItem> metaDataItemsDescriptor;

	/// <summary>Initializes a new instance of the Class.</summary>
	/// <param name="owner">The owner creates the instance.</param>
	[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
	public MetaDataItemSet(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
			base(owner)
	{	}
	
	/// <summary>
	/// Initializes a new instance of the Class using a source element and information in the CopyProtocol.
	/// </summary>
	/// <param name="source">Will be copied.</param>
	/// <param name="newOwner">Owner of new element.</param>
	/// <param name="copyProtocol">Can contain additional information that specifies details about the copy process.</param>
	[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
	protected MetaDataItemSet(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.MetaDataItemSet source, 
			global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, 
			global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
			base(source, newOwner, copyProtocol)
	{	}

	/// <summary>Gets the descriptor for the attribute 'DataElementRefs'.</summary>
	[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
	public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype> DataElementRefs
	{
		get
		{
				// The descriptor is created lazily on the first get, so an element whose list is
				// never touched holds no descriptor and the default-valued DataMember field is
				// left out of serialization.
				this.dataElementRefsDescriptor = this.dataElementRefsDescriptor ?? 
						new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype>();
	
				// Creation and initialization are checked separately. A descriptor that exists but
				// is not yet initialized still gets bound to this owner and the static descriptor
				// once, and later gets skip the call.
				if (!this.dataElementRefsDescriptor.IsInitialized)
				{
					// Binds the reference list to this element and to the shared
					// DataElementRefsStatic descriptor, which carries the attribute name.
					this.dataElementRefsDescriptor.Initialize(this, DataElementRefsStatic, true, (byte)0, (byte)255, false, false, false);
				}
	
				return this.dataElementRefsDescriptor;
		}
	}

	/// <summary>Static Descriptor for attribute 'DataElementRefs'.</summary>
	[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
	public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic DataElementRefsStatic
	{
		get
		{
			// The static descriptor is stored in the shared MetaDataItemSetStatic field on first
			// use, so every instance gets the same object back afterwards.
			return global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.MetaDataItemSetStatic.DataElementRefs ?? (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.MetaDataItemSetStatic.DataElementRefs = 
					new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("DataElementRefs"));
		}
	}

	/// <summary>Gets the descriptor for the attribute 'MetaDataItems'.</summary>
	[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
	public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IMetaDataItem> MetaDataItems
	{
		get
		{
				// Same lazy pattern as DataElementRefs. This descriptor also knows the concrete
				// MetaDataItem type it creates.
				this.metaDataItemsDescriptor = this.metaDataItemsDescriptor ?? 
						new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IMetaDataItem, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.MetaDataItem>();
	
				if (!this.metaDataItemsDescriptor.IsInitialized)
				{
					// The factory builds each new MetaDataItem with this set as its owner. AddNew
					// in ReadFromXml relies on it when the XML has more items than the list.
					this.metaDataItemsDescriptor.Initialize(this, MetaDataItemsStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.MetaDataItem(this), true, (byte)0, (byte)255, true);
				}
	
				return this.metaDataItemsDescriptor;
		}
	}

	/// <summary>Static Descriptor for attribute 'MetaDataItems'.</summary>
	[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
	public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic MetaDataItemsStatic
	{
		get
		{
			// The shared static descriptor for the item list, created once under the name
			// "MetaDataItems".
			return global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.MetaDataItemSetStatic.MetaDataItems ?? (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.MetaDataItemSetStatic.MetaDataItems = 
					new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("MetaDataItems"));
		}
	}

	/// <summary>
	/// Creates a new element that is a copy of this element. Does not perform a copy of contained elements.
	/// </summary>
	/// <param name="newOwner">The new owner of the element.</param>
	/// <param name="copyProtocol">The CopyProtocol contains information about the ToBeCopied element.</param>
	/// <returns>A copy of this element.</returns>
	[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
	public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(
			global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, 
			global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
	{
		// Goes through the protected copy constructor, which passes everything to the base.
		// Neither list is copied here.
		return new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.MetaDataItemSet(this, newOwner, copyProtocol);
	}

	/// <summary> ReadFromXml</summary>
	/// <param name="node">The XML node with the ARObject data.</param>
	/// <param name="atElement">The index of the current model element in file.</param>
	/// <param name="protocol">Reading protocol.</param>
	/// <param name="clearNonSplits">flag indicates if attributes and roles that are not part of the splitkey should be cleared.</param>
	public override void ReadFromXml(global::System.Xml.Linq.XElement node, ref uint atElement, 
			global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
	{
		// The base reads the inherited content first and advances atElement, so the children below
		// continue the same element count.
		base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
	
		// minIndex is the position of the next existing item to reuse. If META-DATA-ITEMS is
		// absent it stays 0, and with clearNonSplits the final loop then deletes every item.
		int minIndex = 0;
	
		if (clearNonSplits)
		{
			// References are rebuilt from scratch, unlike meta data items, which are updated in
			// place.
			this.DataElementRefs.Clear();
		}
	
		global::System.Xml.Linq.XElement element;
	
		if ((element = node.Element(node.Name.Namespace + "DATA-ELEMENT-REFS")) != null)
		{
			foreach (var childNode in element.Elements(element.Name.Namespace + "DATA-ELEMENT-REF"))
			{
				// C# evaluates arguments left to right, so the helper fills path, classes, index
				// and base64Key before they are passed as the later arguments of Add.
				this.DataElementRefs.Add(
						global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(
								childNode,
								out string path, 
								out string classes, 
								out uint? index, 
								out string base64Key),
						path,
						classes,
						index,
						base64Key);
			}
		}
		
		if ((element = node.Element(node.Name.Namespace + "META-DATA-ITEMS")) != null)
		{
			// When replacing, reading starts over the existing items. When merging (clearNonSplits
			// false), it starts after them, so new XML items are appended and existing ones are
			// kept.
			minIndex = clearNonSplits ? 0 : this.MetaDataItems.Count;
	
			foreach (var childNode in element.Elements(element.Name.Namespace + "META-DATA-ITEM"))
			{
				// Items are matched by position. Example: 3 existing items and 5 XML children with
				// clearNonSplits true reuse items 0 to 2 and add 2 new ones. With 2 children
				// instead, items 0 and 1 are overwritten and minIndex ends at 2.
				if (this.MetaDataItems.Count == minIndex)
				{
					((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.MetaDataItems.AddNew(false)).ReadFromXml(childNode, ref atElement, protocol, true);
				}
				else
				{
					((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.MetaDataItems.ElementAt(minIndex)).ReadFromXml(childNode, ref atElement, protocol, true);
				}
	
				// Moves on whether the child was read into a reused item or a new one, so after
				// the loop minIndex equals the number of items that hold XML content.
				minIndex++;
			}
		}

		// Removes leftovers from the end. In the example with 3 items and 2 children, one Delete
		// runs and leaves the 2 items that were read.
		while (clearNonSplits && this.MetaDataItems.Count > minIndex)
		{
			// Deleting the last item each time keeps the positions of the items that were read
			// unchanged.
			this.MetaDataItems.Last().Delete();
		}
	}

	/// <summary> WriteToXml</summary>
	/// <param name="writer">The XML writer.</param>
	/// <param name="autosarProjectFile">The autosar project file.</param>
	/// <param name="writeNonSplits">Determines if non-splittable nodes should be written.</param>
	/// <param name="splitKeyList">The splitKeyList.</param>
	[global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
	public override void WriteToXml(global::System.Xml.XmlWriter writer, 
			global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, 
			global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
	{
		// The base writes the inherited content first, which keeps these lists after it in the
		// element's XML.
		base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
	
		if (this.DataElementRefs.AUTOSARReferences.Any())
		{
			// References are written for a full write, or for a partial write when this list is
			// one of the split keys. A null splitKeyList with writeNonSplits false writes nothing.
			if (writeNonSplits || 
					splitKeyList != null && splitKeyList.Contains(this.DataElementRefs))
			{
				writer.WriteStartElement("DATA-ELEMENT-REFS");
	
				foreach (var objectReference in this.DataElementRefs.AUTOSARReferences)
				{
					// References with a null or empty export path are skipped, but the wrapper
					// element is still written.
					if (!string.IsNullOrEmpty(objectReference.ExportInformation.Path))
					{
						global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(
								writer, objectReference, "DATA-ELEMENT-REF");
					}
				}
	
				writer.WriteEndElement();
			}
		}
	
		// The single & evaluates both sides, and the result is the same as &&. Items are written
		// only on a full write, since this list is never checked against the split key list here.
		if (this.MetaDataItems.Count > 0 & writeNonSplits)
		{
			writer.WriteStartElement("META-DATA-ITEMS");
	
			foreach (var childElement in this.MetaDataItems)
			{
				writer.WriteStartElement("META-DATA-ITEM");
				// Each item writes only its content inside the META-DATA-ITEM element opened here.
				// It gets writeNonSplits and a null split key list, so split filtering does not
				// reach the children.
				childElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}
	
			writer.WriteEndElement();
		}
	}

	/// <summary>InternalDeleteNonSplitProperties.</summary>
	/// <param name="splitKeyList">The split key list.</param>
	protected override void InternalDeleteNonSplitProperties(
			global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
	{
		base.InternalDeleteNonSplitProperties(splitKeyList);
	
		// Any list that is not a split key is emptied, so only split-key content remains on this
		// element.
		if (!splitKeyList.Contains(this.DataElementRefs))
		{
			this.DataElementRefs.Clear();
		}
	
		if (!splitKeyList.Contains(this.MetaDataItems))
		{
			this.MetaDataItems.Clear();
		}
	}

	/// <summary> HasNonSplits</summary>
	/// <param name="node">The current XML node.</param>
	/// <param name="splitKeyList"> splitable keyList</param>
	/// <returns>Returns true if there are non splits contained in the XML node.</returns>
	protected override bool HasNonSplits(global::System.Xml.Linq.XElement node, 
			global::System.Collections.Generic.HashSet<string> splitKeyList)
	{
		if (base.HasNonSplits(node, splitKeyList))
		{
			return true;
		}
	
		global::System.Xml.Linq.XElement xmlNode;
		
		// This overload looks at raw XML by element name, while the other one looks at the
		// in-memory descriptors.
		if (!splitKeyList.Contains("DATA-ELEMENT-REFS"))
		{
			// An element that is present counts as content only if it is not empty. IsEmpty on
			// XElement is true only when the element has no content.
			if ((xmlNode = node.Element(node.Name.Namespace + "DATA-ELEMENT-REFS")) != null &&
					!xmlNode.IsEmpty)
			{
				return true;
			}
		}
		
		if (!splitKeyList.Contains("META-DATA-ITEMS"))
		{
			if ((xmlNode = node.Element(node.Name.Namespace + "META-DATA-ITEMS")) != null)
			{
				// As the last check, the result here is final: a present META-DATA-ITEMS decides
				// true or false by itself.
				return !xmlNode.IsEmpty;
			}
		}
		
		// Reached when neither list element is present outside the split keys, or when
		// DATA-ELEMENT-REFS was empty and META-DATA-ITEMS was absent or a split key.
		return false;
	}

	/// <summary> HasNonSplits</summary>
	/// <param name="splitKeyList">The split key list.</param>
	/// <returns>Returns true if there are non splits contained in the XML node.</returns>
	protected override bool HasNonSplits(
			global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
	{
		if (base.HasNonSplits(splitKeyList))
		{
			return true;
		}
	
		// True when a list that is not a split key holds at least one entry. An empty list never
		// counts, even when it is outside the split keys.
		return !splitKeyList.Contains(this.DataElementRefs) && this.DataElementRefs.Any() ||
				!splitKeyList.Contains(this.MetaDataItems) && this.MetaDataItems.Any();
	}
}
