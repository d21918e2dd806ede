// ATTENTION: VisualStudio removes unused using directives whenever files are modified.
//            After they were automatically removed the files are no longer compliable.
//            Please recover modification plus the missing using directives manually.

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	/// <summary>
	/// Argument of a RunnableEntity
	/// </summary>
	[ContextID(101, 700, 278)]
	[DataContract(IsReference=true)]
	public class RunnableEntityArgument: ARObject, IRunnableEntityArgument
	{
		/// <summary>
		/// Blueprint value for "SYMBOL"
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<string> symbolBlueprintValueDescriptor;

		/// <summary>
		/// Pattern for "SYMBOL"
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<string> symbolNamePatternDescriptor;

		/// <summary>
		/// SYMBOL of the argument of the RunnableEntity. It must be unique in the SwcInternalBehavior.
		/// Example: Example1234_StartEvent, Example1234_DataReceived
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<string> symbolDescriptor;

		/// <param name="owner">
		/// Owner of the new object
		/// </param>
		[GeneratedCode("AR", "")]
		public RunnableEntityArgument(BaseElement owner)
			: base(owner)
		{
		}

		/// <param name="source">
		/// Object to copy from
		/// </param>
		/// <param name="newOwner">
		/// Owner of the new object
		/// </param>
		/// <param name="copyProtocol">
		/// Specifies which attribute values to copy
		/// </param>
		[GeneratedCode("AR", "")]
		protected RunnableEntityArgument(RunnableEntityArgument source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> SymbolBlueprintValue
		{
			get
			{
				symbolBlueprintValueDescriptor = symbolBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
				if (!symbolBlueprintValueDescriptor.IsInitialized)
				{
					symbolBlueprintValueDescriptor.Initialize(this, SymbolBlueprintValueStatic);
				}
				return symbolBlueprintValueDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic SymbolBlueprintValueStatic
		{
			get
			{
				var value = RunnableEntityArgumentStatic.SymbolBlueprintValue;
				if (value == null)
				{
					value = new PrimitiveDescriptorStatic(nameof(SymbolBlueprintValue));
					RunnableEntityArgumentStatic.SymbolBlueprintValue = value;
				}
				return value;
			}
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> SymbolNamePattern
		{
			get
			{
				symbolNamePatternDescriptor = symbolNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
				if (!symbolNamePatternDescriptor.IsInitialized)
				{
					symbolNamePatternDescriptor.Initialize(this, SymbolNamePatternStatic);
				}
				return symbolNamePatternDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic SymbolNamePatternStatic
		{
			get
			{
				var value = RunnableEntityArgumentStatic.SymbolNamePattern;
				if (value == null)
				{
					value = new PrimitiveDescriptorStatic(nameof(SymbolNamePattern));
					RunnableEntityArgumentStatic.SymbolNamePattern = value;
				}
				return value;
			}
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Symbol
		{
			get
			{
				symbolDescriptor = symbolDescriptor ?? new PrimitiveDescriptor<string>();
				if (!symbolDescriptor.IsInitialized)
				{
					symbolDescriptor.Initialize(this, SymbolStatic, checkSet: (value) => value.StringConfirmsPattern("([a-zA-Z_][a-zA-Z0-9_]*)?"));
				}
				return symbolDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic SymbolStatic
		{
			get
			{
				var value = RunnableEntityArgumentStatic.Symbol;
				if (value == null)
				{
					value = new PrimitiveDescriptorStatic(nameof(Symbol));
					RunnableEntityArgumentStatic.Symbol = value;
				}
				return value;
			}
		}

		/// <param name="newOwner">
		/// Owner of the new object
		/// </param>
		/// <param name="copyProtocol">
		/// Specifies which attribute values to copy
		/// </param>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new RunnableEntityArgument(this, newOwner, copyProtocol);
		}

		/// <param name="node">
		/// XElement to read from
		/// </param>
		/// <param name="atElement">
		/// Current order number
		/// </param>
		/// <param name="protocol">
		/// Shows encountered problems
		/// </param>
		/// <param name="clearNonSplits">
		/// If true, then clear values for non-split attributes that are not in the XML
		/// </param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XAttribute attribute;
			if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
			{
				SymbolBlueprintValue.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				SymbolBlueprintValue.Set((string)null);
			}
			if ((attribute = node.Attribute("NAME-PATTERN")) != null)
			{
				SymbolNamePattern.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				SymbolNamePattern.Set((string)null);
			}
			XElement element;
			if ((element = node.Element(node.Name.Namespace + "SYMBOL")) != null)
			{
				if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null)
				{
					SymbolBlueprintValue.Set((string)attribute);
				}
				else if (clearNonSplits)
				{
					SymbolBlueprintValue.Set((string)null);
				}
				if ((attribute = element.Attribute("NAME-PATTERN")) != null)
				{
					SymbolNamePattern.Set((string)attribute);
				}
				else if (clearNonSplits)
				{
					SymbolNamePattern.Set((string)null);
				}
				Symbol.Set(element.Value == string.Empty ? null : element.Value);
			}
			else
			{
				if (clearNonSplits)
				{
					Symbol.Set((string)null);
				}
			}
		}

		/// <param name="writer">
		/// XmlWriter to write into
		/// </param>
		/// <param name="autosarProjectFile">
		/// AutosarProjectFile containing information about current Splitables
		/// </param>
		/// <param name="writeNonSplits">
		/// Determines if not splitable elements are written
		/// </param>
		/// <param name="splitKeyList">
		/// List of keys for splitable elements;
		/// determines which splitable elements are written
		/// </param>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Symbol)))
			{
				if (!string.IsNullOrEmpty(SymbolBlueprintValue.Value) || !string.IsNullOrEmpty(SymbolNamePattern.Value))
				{
					if (Symbol.CanWriteStringElementWithDependentAttributes("[a-zA-Z_][a-zA-Z0-9_]*", SymbolBlueprintValue, SymbolNamePattern))
					{
						writer.WriteStartElement("SYMBOL");
						if (!string.IsNullOrEmpty(SymbolBlueprintValue.Value))
						{
							writer.WriteAttributeString("BLUEPRINT-VALUE", SymbolBlueprintValue.Value);
						}
						if (!string.IsNullOrEmpty(SymbolNamePattern.Value))
						{
							writer.WriteAttributeString("NAME-PATTERN", SymbolNamePattern.Value);
						}
						writer.WriteString(Symbol.Value);
						writer.WriteEndElement();
					}
				}
				else if (!string.IsNullOrEmpty(Symbol.Value))
				{
					writer.WriteElementString("SYMBOL", Symbol.Value);
				}
			}
		}

		/// <param name="splitKeyList">
		/// List of split elements to keep
		/// </param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(Symbol))
			{
				Symbol.Set((string)null);
			}
		}

		/// <param name="node">
		/// Current XmlElement
		/// </param>
		/// <param name="splitKeyList">
		/// Children of the current node that are ignored
		/// </param>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			return !splitKeyList.Contains("SYMBOL") && node.Element(node.Name.Namespace + "SYMBOL") != null;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			return !splitKeyList.Contains(Symbol) && Symbol.Value != null;
		}
	}
}
