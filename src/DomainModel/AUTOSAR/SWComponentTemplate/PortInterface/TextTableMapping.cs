using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Xml.Linq;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

#pragma warning disable 1591
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
	[EntityFoundation.FoundationAttributes.ContextIDAttribute(101,0x2BC,0xCF)]
	[DataContract(IsReference=true)]
	public class TextTableMapping : ARObject, ITextTableMapping
	{
	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint> bitfieldTextTableMaskFirstDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint> bitfieldTextTableMaskSecondDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<Boolean?> identicalMappingDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<MappingDirectionEnum> mappingDirectionDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private CreateableListDescriptor<ITextTableValuePair, TextTableValuePair> valuePairsDescriptor = null;

		/// <summary>Object initializing constructor.</summary>
		[GeneratedCode("AR", "")]
		public TextTableMapping(BaseElement owner) : 
				base(owner)
		{
		}

		/// <summary>Object initializing constructor for object copy.</summary>
		[GeneratedCode("AR", "")]
		protected TextTableMapping(TextTableMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> BitfieldTextTableMaskFirst
		{
			get {
				bitfieldTextTableMaskFirstDescriptor = (bitfieldTextTableMaskFirstDescriptor == null) ? new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>() : bitfieldTextTableMaskFirstDescriptor;
				if (!bitfieldTextTableMaskFirstDescriptor.IsInitialized)
				{
					bitfieldTextTableMaskFirstDescriptor.Initialize(this, BitfieldTextTableMaskFirstStatic, ()=>new PositiveIntegerValueVariationPoint(this), true, false, null, null);
				}
				return bitfieldTextTableMaskFirstDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		static public IPropertyDescriptorStatic BitfieldTextTableMaskFirstStatic
		{
			get {
				return TextTableMappingStatic.BitfieldTextTableMaskFirst ?? 
					(TextTableMappingStatic.BitfieldTextTableMaskFirst = 
						new PropertyDescriptorStatic(nameof(BitfieldTextTableMaskFirst)));
			}
		}

		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> BitfieldTextTableMaskSecond
		{
			get {
				bitfieldTextTableMaskSecondDescriptor = (bitfieldTextTableMaskSecondDescriptor == null) ? new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>() : bitfieldTextTableMaskSecondDescriptor;
				if (!bitfieldTextTableMaskSecondDescriptor.IsInitialized)
				{
					bitfieldTextTableMaskSecondDescriptor.Initialize(this, BitfieldTextTableMaskSecondStatic, ()=>new PositiveIntegerValueVariationPoint(this), true, false, null, null);
				}
				return bitfieldTextTableMaskSecondDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		static public IPropertyDescriptorStatic BitfieldTextTableMaskSecondStatic
		{
			get {
				return TextTableMappingStatic.BitfieldTextTableMaskSecond ?? 
					(TextTableMappingStatic.BitfieldTextTableMaskSecond = 
						new PropertyDescriptorStatic(nameof(BitfieldTextTableMaskSecond)));
			}
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<Boolean?> IdenticalMapping
		{
			get {
				identicalMappingDescriptor = (identicalMappingDescriptor == null) ? new PrimitiveDescriptor<Boolean?>() : identicalMappingDescriptor;
				if (!identicalMappingDescriptor.IsInitialized)
				{
					identicalMappingDescriptor.Initialize(this, IdenticalMappingStatic, true, false, null);
				}
				return identicalMappingDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		static public IPrimitiveDescriptorStatic IdenticalMappingStatic
		{
			get {
				return TextTableMappingStatic.IdenticalMapping ?? 
					(TextTableMappingStatic.IdenticalMapping = 
						new PrimitiveDescriptorStatic(nameof(IdenticalMapping)));
			}
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<MappingDirectionEnum> MappingDirection
		{
			get {
				mappingDirectionDescriptor = (mappingDirectionDescriptor == null) ? new PrimitiveDescriptor<MappingDirectionEnum>() : mappingDirectionDescriptor;
				if (!mappingDirectionDescriptor.IsInitialized)
				{
					mappingDirectionDescriptor.Initialize(this, MappingDirectionStatic, true, false, null);
				}
				return mappingDirectionDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		static public IPrimitiveDescriptorStatic MappingDirectionStatic
		{
			get {
				return TextTableMappingStatic.MappingDirection ?? 
					(TextTableMappingStatic.MappingDirection = 
						new PrimitiveDescriptorStatic(nameof(MappingDirection)));
			}
		}

		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<ITextTableValuePair> ValuePairs
		{
			get {
				valuePairsDescriptor = (valuePairsDescriptor == null) ? new CreateableListDescriptor<ITextTableValuePair, TextTableValuePair>() : valuePairsDescriptor;
				if (!valuePairsDescriptor.IsInitialized)
				{
					valuePairsDescriptor.Initialize(this, ValuePairsStatic, ()=>new TextTableValuePair(this), true, 0, 255, false, null, null, null, null);
				}
				return valuePairsDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		static public IListDescriptorStatic ValuePairsStatic
		{
			get {
				return TextTableMappingStatic.ValuePairs ?? 
					(TextTableMappingStatic.ValuePairs = 
						new ListDescriptorStatic(nameof(ValuePairs)));
			}
		}

		#region public virtual methods

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new TextTableMapping(this, newOwner, copyProtocol);
		}

		#endregion



		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits=true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			int existingChildren = 0;
	
			XElement containerNode;
			if ((containerNode = node.Element(node.Name.Namespace + "BITFIELD-TEXT-TABLE-MASK-FIRST")) != null)
			{
				if (BitfieldTextTableMaskFirst.Value == null)
				{
					BitfieldTextTableMaskFirst.SetNew(false);
				}
				((ARObject)((IPropertyDescriptor<IPositiveIntegerValueVariationPoint>)BitfieldTextTableMaskFirst).Value).ReadFromXml(containerNode, ref atElement, protocol, true);
			}
			else if ((clearNonSplits) && BitfieldTextTableMaskFirst.Value != null )
			{
				((IPropertyDescriptor<IPositiveIntegerValueVariationPoint>)BitfieldTextTableMaskFirst).Clear();
			}
			if ((containerNode = node.Element(node.Name.Namespace + "BITFIELD-TEXT-TABLE-MASK-SECOND")) != null)
			{
				if (BitfieldTextTableMaskSecond.Value == null)
				{
					BitfieldTextTableMaskSecond.SetNew(false);
				}
				((ARObject)((IPropertyDescriptor<IPositiveIntegerValueVariationPoint>)BitfieldTextTableMaskSecond).Value).ReadFromXml(containerNode, ref atElement, protocol, true);
			}
			else if ((clearNonSplits) && BitfieldTextTableMaskSecond.Value != null )
			{
				((IPropertyDescriptor<IPositiveIntegerValueVariationPoint>)BitfieldTextTableMaskSecond).Clear();
			}
			if ((containerNode = node.Element(node.Name.Namespace + "IDENTICAL-MAPPING")) != null)
			{
				IdenticalMapping.Set((bool)containerNode);
			}
			else if (clearNonSplits)
			{
				IdenticalMapping.Set(null);
			}
			if ((containerNode = node.Element(node.Name.Namespace + "MAPPING-DIRECTION")) != null)
			{
				switch (containerNode.Value)
				{
				case "BIDIRECTIONAL":
				MappingDirection.Set(MappingDirectionEnum.Bidirectional);
					break;
	
				case "FIRST-TO-SECOND":
				MappingDirection.Set(MappingDirectionEnum.FirsttoSecond);
					break;
	
				case "SECOND-TO-FIRST":
				MappingDirection.Set(MappingDirectionEnum.SecondtoFirst);
					break;
	
				default:
					break;
				}
			}
			else if (clearNonSplits)
			{
				MappingDirection.Set(MappingDirectionEnum.Undefined);
			}
			if ((containerNode = node.Element(node.Name.Namespace + "VALUE-PAIRS")) != null)
			{
				existingChildren = (clearNonSplits) ? 0 : ValuePairs.Count;
				foreach (XElement childNode in containerNode.Elements(containerNode.Name.Namespace + "TEXT-TABLE-VALUE-PAIR"))
				{
					if(ValuePairs.Count == existingChildren)
					{
						((ARObject)ValuePairs.AddNew(false)).ReadFromXml(childNode, ref atElement, protocol, true);
					}
					else
					{
						((ARObject)ValuePairs.ElementAt(existingChildren)).ReadFromXml(childNode, ref atElement, protocol, true);
					}
					existingChildren++;
				}
			}
			while (clearNonSplits && ValuePairs.Count > existingChildren)
			{
				ValuePairs.Last().Delete();
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (BitfieldTextTableMaskFirst.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(BitfieldTextTableMaskFirst)))
				{
					writer.WriteStartElement("BITFIELD-TEXT-TABLE-MASK-FIRST");
					((IPropertyDescriptor<IPositiveIntegerValueVariationPoint>)BitfieldTextTableMaskFirst).Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (BitfieldTextTableMaskSecond.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(BitfieldTextTableMaskSecond)))
				{
					writer.WriteStartElement("BITFIELD-TEXT-TABLE-MASK-SECOND");
					((IPropertyDescriptor<IPositiveIntegerValueVariationPoint>)BitfieldTextTableMaskSecond).Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (IdenticalMapping.Value.HasValue & writeNonSplits)
			{
				writer.WriteElementString("IDENTICAL-MAPPING", IdenticalMapping.Value.Value ? "true" : "false");
			}
			if (writeNonSplits)
			{
				switch (MappingDirection.Value)
				{
					case MappingDirectionEnum.Bidirectional:
						writer.WriteElementString("MAPPING-DIRECTION", "BIDIRECTIONAL");
						break;
					case MappingDirectionEnum.FirsttoSecond:
						writer.WriteElementString("MAPPING-DIRECTION", "FIRST-TO-SECOND");
						break;
					case MappingDirectionEnum.SecondtoFirst:
						writer.WriteElementString("MAPPING-DIRECTION", "SECOND-TO-FIRST");
						break;
					default:
						break;
				}
			}
			if ((ValuePairs.Count > 0) & writeNonSplits)
			{
				writer.WriteStartElement("VALUE-PAIRS");
				foreach (ITextTableValuePair item in ValuePairs)
				{
					writer.WriteStartElement("TEXT-TABLE-VALUE-PAIR");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			
		}
		
			
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(BitfieldTextTableMaskFirst))
			{
				((IPropertyDescriptor<IPositiveIntegerValueVariationPoint>)BitfieldTextTableMaskFirst).Clear();
			}
			if (!splitKeyList.Contains(BitfieldTextTableMaskSecond))
			{
				((IPropertyDescriptor<IPositiveIntegerValueVariationPoint>)BitfieldTextTableMaskSecond).Clear();
			}
			if (!splitKeyList.Contains(IdenticalMapping))
			{
				IdenticalMapping.Set(null);
			}
			if (!splitKeyList.Contains(MappingDirection))
			{
				MappingDirection.Set(MappingDirectionEnum.Undefined);
			}
			if (!splitKeyList.Contains(ValuePairs))
			{
				ValuePairs.Clear();
			}
		}
		
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!(!splitKeyList.Contains("BITFIELD-TEXT-TABLE-MASK-FIRST") && node.Element(node.Name.Namespace + "BITFIELD-TEXT-TABLE-MASK-FIRST") != null))
			{
				if (!(!splitKeyList.Contains("BITFIELD-TEXT-TABLE-MASK-SECOND") && node.Element(node.Name.Namespace + "BITFIELD-TEXT-TABLE-MASK-SECOND") != null))
				{
					if (!(!splitKeyList.Contains("IDENTICAL-MAPPING") && node.Element(node.Name.Namespace + "IDENTICAL-MAPPING") != null))
					{
						if (!(!splitKeyList.Contains("MAPPING-DIRECTION") && node.Element(node.Name.Namespace + "MAPPING-DIRECTION") != null))
						{
							if (!splitKeyList.Contains("VALUE-PAIRS"))
							{
								XElement containerNode;
								if((containerNode = node.Element(node.Name.Namespace + "VALUE-PAIRS")) != null)
								{
									return !containerNode.IsEmpty;
								}
							}
							return false;
						}
					}
				}
			}
			return true;
		}
		
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (splitKeyList.Contains(BitfieldTextTableMaskFirst) || ((IPropertyDescriptor<IPositiveIntegerValueVariationPoint>)BitfieldTextTableMaskFirst).Value == null)
			{
				if (splitKeyList.Contains(BitfieldTextTableMaskSecond) || ((IPropertyDescriptor<IPositiveIntegerValueVariationPoint>)BitfieldTextTableMaskSecond).Value == null)
				{
					if (splitKeyList.Contains(IdenticalMapping) || !IdenticalMapping.Value.HasValue)
					{
						if (splitKeyList.Contains(MappingDirection) || MappingDirection.Value == MappingDirectionEnum.Undefined)
						{
							return !splitKeyList.Contains(ValuePairs) && ValuePairs.Any();
						}
					}
				}
			}
			return true;
		}
		

	}
}
#pragma warning restore 1591
