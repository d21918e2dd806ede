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
	///This entity type is based on ARObject and represents the properties concerning CALPRM axis object. 
	///It has the following attributes:
	///<ul>
	///<li>the maximum gradient. Its representation in XML is an element named "MAX-GRADIENT". </li>
	///<li>the monotony. Its representation in XML is an element named "MONOTONY". </li>
	///</ul>
	///<p>Class ID: 700:112</p>
	///</summary>
	[DataContract(IsReference=true)]
	[ContextID(101U, 700U, 112U)]
	public abstract class SwCalprmAxisTypeProps : ARObject, ISwCalprmAxisTypeProps
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SwCalprmAxisTypeProps"/> class with an owner.
		/// </summary>
		/// <param name="owner">The element which owns the new element. Must not be <c>null</c>.</param>
		[GeneratedCode("AR", "22.10.1.230")]
		public SwCalprmAxisTypeProps(BaseElement owner) : base(owner) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="SwCalprmAxisTypeProps"/> class as a copy of an existing <see cref="SwCalprmAxisTypeProps"/>.
		/// </summary>
		/// <param name="source">The instance to copy.</param>
		/// <param name="newOwner">The element which owns the new element. If not <c>null</c>, overrides the owner of the <paramref name="source"/></param>
		/// <param name="copyProtocol">If <paramref name="copyProtocol"/> is not <c>null</c>, the pair (<paramref name="source"/>, copy) is added to the copy protocol.</param>
		[GeneratedCode("AR", "22.10.1.230")]
		protected SwCalprmAxisTypeProps(SwCalprmAxisTypeProps source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		[GeneratedCode("AR", "22.10.1.230")]
		private PrimitiveDescriptor<double?> maxGradientDescriptor;

		///<summary>
		///Descriptor for property <see cref="ISwCalprmAxisTypeProps.MaxGradient"/>.
		///This primitive property has the type "double?".
		///</summary>
		[GeneratedCode("AR", "22.10.1.230")]
		public IPrimitiveDescriptor <double?> MaxGradient
		{
			get
			{
				maxGradientDescriptor = maxGradientDescriptor ?? new PrimitiveDescriptor<double?>();
				if (!maxGradientDescriptor.IsInitialized)
				{
					maxGradientDescriptor.Initialize(this, MaxGradientStatic, true, false, null);
				}
				return maxGradientDescriptor;
			}
		}

		///<summary>
		///Static descriptor for instances of type <see cref="ISwCalprmAxisTypeProps"/>, for property <see cref="ISwCalprmAxisTypeProps.MaxGradient"/>.
		///This primitive property has the type "double?".
		///</summary>
		[GeneratedCode("AR", "22.10.1.230")]
		public static IPrimitiveDescriptorStatic MaxGradientStatic
		{
			get
			{
				return SwCalprmAxisTypePropsStatic.MaxGradient ?? (SwCalprmAxisTypePropsStatic.MaxGradient = new PrimitiveDescriptorStatic("MaxGradient"));
			}
		}

		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		[GeneratedCode("AR", "22.10.1.230")]
		private PrimitiveDescriptor<MonotonyEnum> monotonyDescriptor;

		///<summary>
		///Descriptor for property <see cref="ISwCalprmAxisTypeProps.Monotony"/>.
		///This primitive property has the type "MonotonyEnum".
		///</summary>
		[GeneratedCode("AR", "22.10.1.230")]
		public IPrimitiveDescriptor <MonotonyEnum> Monotony
		{
			get
			{
				monotonyDescriptor = monotonyDescriptor ?? new PrimitiveDescriptor<MonotonyEnum>();
				if (!monotonyDescriptor.IsInitialized)
				{
					monotonyDescriptor.Initialize(this, MonotonyStatic, true, false, null);
				}
				return monotonyDescriptor;
			}
		}

		///<summary>
		///Static descriptor for instances of type <see cref="ISwCalprmAxisTypeProps"/>, for property <see cref="ISwCalprmAxisTypeProps.Monotony"/>.
		///This primitive property has the type "MonotonyEnum".
		///</summary>
		[GeneratedCode("AR", "22.10.1.230")]
		public static IPrimitiveDescriptorStatic MonotonyStatic
		{
			get
			{
				return SwCalprmAxisTypePropsStatic.Monotony ?? (SwCalprmAxisTypePropsStatic.Monotony = new PrimitiveDescriptorStatic("Monotony"));
			}
		}

		/// <summary>
		/// Reads a <see cref="SwCalprmAxisTypeProps"/> from a given XML node.
		/// </summary>
		/// <param name="node">The XML node.</param>
		/// <param name="protocol">The protocol object for collecting all problems occurring during read operation.</param>
		/// <param name="clearNonSplits">If <see langword="true"/> (default), the properties which are not stored in split files are cleared before reading; otherwise not.</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement childNode;
			if ((childNode = node.Element(node.Name.Namespace + "MAX-GRADIENT")) != null)
			{
				MaxGradient.Set(XmlReaderHelper.ReadCustomDouble(childNode, this));
			}
			else if (clearNonSplits)
			{
				MaxGradient.Set(default(double?));
			}
			if ((childNode = node.Element(node.Name.Namespace + "MONOTONY")) != null)
			{
				switch (childNode.Value)
				{
					case "DECREASING":
						Monotony.Set(MonotonyEnum.Decreasing);
						return;
					case "INCREASING":
						Monotony.Set(MonotonyEnum.Increasing);
						return;
					case "MONOTONOUS":
						Monotony.Set(MonotonyEnum.Monotonous);
						return;
					case "NO-MONOTONY":
						Monotony.Set(MonotonyEnum.Nomonotony);
						return;
					case "STRICT-MONOTONOUS":
						Monotony.Set(MonotonyEnum.Strictmonotonous);
						return;
					case "STRICTLY-DECREASING":
						Monotony.Set(MonotonyEnum.Strictlydecreasing);
						return;
					case "STRICTLY-INCREASING":
						Monotony.Set(MonotonyEnum.Strictlyincreasing);
						return;
				}

			}
			else if (clearNonSplits)
			{
				Monotony.Set(MonotonyEnum.Undefined);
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
			if (MaxGradient.Value.HasValue && writeNonSplits)
			{
				writer.WriteElementString("MAX-GRADIENT", XmlReaderHelper.GetCustomDoubleString(MaxGradient.Value.Value));
			}
			if (writeNonSplits)
			{
				switch (Monotony.Value)
				{
					case MonotonyEnum.Decreasing:
					{
						writer.WriteElementString("MONOTONY", "DECREASING");
						break;
					}
					case MonotonyEnum.Increasing:
					{
						writer.WriteElementString("MONOTONY", "INCREASING");
						break;
					}
					case MonotonyEnum.Monotonous:
					{
						writer.WriteElementString("MONOTONY", "MONOTONOUS");
						break;
					}
					case MonotonyEnum.Nomonotony:
					{
						writer.WriteElementString("MONOTONY", "NO-MONOTONY");
						break;
					}
					case MonotonyEnum.Strictmonotonous:
					{
						writer.WriteElementString("MONOTONY", "STRICT-MONOTONOUS");
						break;
					}
					case MonotonyEnum.Strictlydecreasing:
					{
						writer.WriteElementString("MONOTONY", "STRICTLY-DECREASING");
						break;
					}
					case MonotonyEnum.Strictlyincreasing:
					{
						writer.WriteElementString("MONOTONY", "STRICTLY-INCREASING");
						break;
					}
				}
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(MaxGradient))
			{
				MaxGradient.Set(default(double?));
			}
			if (!splitKeyList.Contains(Monotony))
			{
				Monotony.Set(MonotonyEnum.Undefined);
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
			return !splitKeyList.Contains("MAX-GRADIENT") && node.Element(node.Name.Namespace + "MAX-GRADIENT") != null || !splitKeyList.Contains("MONOTONY") && node.Element(node.Name.Namespace + "MONOTONY") != null;
		}

		/// <summary>
		/// Checks if the user has set values, which would be stored in a non split file.
		/// </summary>
		/// <param name="splitKeyList">A list which contains all properties which are stored in a split file. This list can be created including only split properties with the method <see cref="IBaseElement.GetSplitProperties"/>.</param>
		/// <returns>Returns <see langword="true"/> if a non split property is set.</returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList)) return true;
			return !splitKeyList.Contains(MaxGradient) && MaxGradient.Value.HasValue || !splitKeyList.Contains(Monotony) && Monotony.Value != MonotonyEnum.Undefined;
		}
	}
}
