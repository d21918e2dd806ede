using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
	///<summary>
	///This entity type is based on ARObject and represents a reusable set of SwCalprmAxis.
	///
	///<p>Class ID: 700:109</p>
	///</summary>
	[DataContract(IsReference=true)]
	[ContextID(101U, 700U, 109U)]
	public class SwCalprmAxisSet : ARObject, ISwCalprmAxisSet
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SwCalprmAxisSet"/> class with an owner.
		/// </summary>
		/// <param name="owner">The element which owns the new element. Must not be <c>null</c>.</param>
		[GeneratedCode("AR", "22.10.1.230")]
		public SwCalprmAxisSet(BaseElement owner) : base(owner) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="SwCalprmAxisSet"/> class as a copy of an existing <see cref="SwCalprmAxisSet"/>.
		/// </summary>
		/// <param name="source">The instance to copy.</param>
		/// <param name="newOwner">The element which owns the new element. If not <c>null</c>, overrides the owner of the <paramref name="source"/></param>
		/// <param name="copyProtocol">If <paramref name="copyProtocol"/> is not <c>null</c>, the pair (<paramref name="source"/>, copy) is added to the copy protocol.</param>
		[GeneratedCode("AR", "22.10.1.230")]
		protected SwCalprmAxisSet(SwCalprmAxisSet source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		[GeneratedCode("AR", "22.10.1.230")]
		private CreateableListDescriptor<ISwCalprmAxis, SwCalprmAxis> swCalprmAxisDescriptor;

		///<summary>
		///Descriptor for property <see cref="ISwCalprmAxisSet.SwCalprmAxis"/>.
		///This aggregate property has the type "ISwCalprmAxis".
		///</summary>
		[GeneratedCode("AR", "22.10.1.230")]
		public ICreateableListDescriptor <ISwCalprmAxis> SwCalprmAxis
		{
			get
			{
				swCalprmAxisDescriptor = swCalprmAxisDescriptor ?? new CreateableListDescriptor<ISwCalprmAxis, SwCalprmAxis>();
				if (!swCalprmAxisDescriptor.IsInitialized)
				{
					swCalprmAxisDescriptor.Initialize(this, SwCalprmAxisStatic, () => new SwCalprmAxis(this), true, 0, 255, false, null, null, null, null);
				}
				return swCalprmAxisDescriptor;
			}
		}

		///<summary>
		///Static descriptor for instances of type <see cref="ISwCalprmAxisSet"/>, for property <see cref="ISwCalprmAxisSet.SwCalprmAxis"/>.
		///This aggregate property has the type "ISwCalprmAxis".
		///</summary>
		[GeneratedCode("AR", "22.10.1.230")]
		public static IListDescriptorStatic SwCalprmAxisStatic
		{
			get
			{
				return SwCalprmAxisSetStatic.SwCalprmAxis ?? (SwCalprmAxisSetStatic.SwCalprmAxis = new ListDescriptorStatic("SwCalprmAxis"));
			}
		}

		/// <summary>
		/// Creates a new element which is a copy of this element.
		/// </summary>
		/// <param name="newOwner">The element which owns the new copy.</param>
		/// <param name="copyProtocol">If not <see langword="null"/> the relationship between the source and the new element is added to the copy protocol.</param>
		/// <returns>Returns the new element.</returns>
		[GeneratedCode("AR", "22.10.1.230")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new SwCalprmAxisSet(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Reads a <see cref="SwCalprmAxisSet"/> from a given XML node.
		/// </summary>
		/// <param name="node">The XML node.</param>
		/// <param name="protocol">The protocol object for collecting all problems occurring during read operation.</param>
		/// <param name="clearNonSplits">If <see langword="true"/> (default), the properties which are not stored in split files are cleared before reading; otherwise not.</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			var counter = 0;
			counter = clearNonSplits ? 0 : SwCalprmAxis.Count;
			foreach (var childNode in node.Elements(node.Name.Namespace + "SW-CALPRM-AXIS"))
			{
				if (SwCalprmAxis.Count == counter)
				{
					((ARObject)SwCalprmAxis.AddNew(false)).ReadFromXml(childNode, ref atElement, protocol);
				}
				else
				{
					((ARObject)SwCalprmAxis.ElementAt(counter)).ReadFromXml(childNode, ref atElement, protocol);
				}

				counter++;
			}
			while (clearNonSplits && SwCalprmAxis.Count > counter)
			{
				SwCalprmAxis.Last().Delete();
			}
		}

		/// <summary>
		/// Writes this element to a given XML writer.
		/// </summary>
		/// <param name="writer">The XmlWriter to which this object is written.</param>
		/// <param name="autosarProjectFile">The file which is currently written. Is used for decision making about splitting.</param>
		/// <param name="writeNonSplits">If <see langword="true"/> (default), the properties of each element which are not stored in split files are written as well; otherwise not.</param>
		/// <param name="splitKeyList">A list which contains all properties which would be stored in a split file. This list can be created including only split properties with the method <see cref="IBaseElement.GetSplitProperties"/>.</param>
		[GeneratedCode("ARXML", "22.10.1.230")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (SwCalprmAxis.Count > 0 && writeNonSplits)
			{
				foreach (var childElement in SwCalprmAxis)
				{
					writer.WriteStartElement("SW-CALPRM-AXIS");
					childElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(SwCalprmAxis))
			{
				SwCalprmAxis.Clear();
			}
		}

		/// <summary>
		/// Checks if the given XML node contains a child element of a property, which would be stored in a non split file.
		/// </summary>
		/// <param name="node">The node which would be checked.</param>
		/// <param name="splitKeyList">An index as string collection, which contains the tags of those properties, which are stored in a split file.</param>
		/// <returns>Returns <see langword="true"/> if the given node contains an element of a non split property.</returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList)) return true;
			return !splitKeyList.Contains("SW-CALPRM-AXIS") && node.Element(node.Name.Namespace + "SW-CALPRM-AXIS") != null;
		}

		/// <summary>
		/// Checks if the user has set values, which would be stored in a non split file.
		/// </summary>
		/// <param name="splitKeyList">A list which contains all properties which are stored in a split file. This list can be created including only split properties with the method <see cref="IBaseElement.GetSplitProperties"/>.</param>
		/// <returns>Returns <see langword="true"/> if a non split property is set.</returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList)) return true;
			return !splitKeyList.Contains(SwCalprmAxis) && SwCalprmAxis.Any();
		}
	}
}
