using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
	/// <summary>
	/// Compu generic math.
	/// <br/>
	/// Element type: r4.2.2, Element status: Non-draft, Inheritance status: Concrete,
	/// Mapping type: entity, View status: Normal
	/// </summary>
	[ContextIDAttribute(101, 700, 376)]
	[DataContract(IsReference=true)]
	public class CompuGenericMath : FormulaExpression, ICompuGenericMath
	{

	#region Attribute Descriptors
		[DataMember(IsRequired=false,EmitDefaultValue=false)]
		[GeneratedCode("AR","")]
		private PrimitiveDescriptor<string> levelDescriptor;

		[DataMember(IsRequired=false,EmitDefaultValue=false,Order=int.MaxValue-2)]
		[GeneratedCode("AR","")]
		private MixedStringContentDescriptor mixedContentDescriptor;
	#endregion

	#region Required Method Overrides

		public override bool CheckCalculate(IList<RawMessage> errorReport, BindingData bindingData = null)
		{
			return false;
		}

		protected override void StringToContent(string value)
		{
			MixedContent.Clear();
			MixedContent.AddStringContent(value);
		}

		protected override IMixedStringContentDescriptor GetMixedContent()
		{
			return MixedContent;
		}

	#endregion

	#region Constructors
		[GeneratedCode("AR","")]
		public CompuGenericMath(BaseElement owner)
			: base(owner)
		{

		}
		
		[GeneratedCode("AR","")]
		protected CompuGenericMath(CompuGenericMath source, IBaseElement newOwner,
											ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#endregion

	#region Element Creator
		[GeneratedCode("AR","")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner,
											ICopyProtocol copyProtocol)
		{
			return new CompuGenericMath(this, newOwner, copyProtocol);
		}
	#endregion

	#region Properties
		/// <summary>
		/// Gets the Level attribute.
		/// </summary>
		[GeneratedCode("AR","")]
		public IPrimitiveDescriptor<string> Level
		{
			get
			{
				levelDescriptor = levelDescriptor ?? new PrimitiveDescriptor<string>();
					
				if (!levelDescriptor.IsInitialized)
				{
					levelDescriptor.Initialize(this, LevelStatic, true, false,
					 value => 
						value.StringConfirmsPattern("([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?") &
						value.IsStringShorterThanSpecificLimit(128));
				}
				return levelDescriptor;
			}
		}

		/// <summary>
		/// Gets the static information for the Level attribute.
		/// </summary>
		[GeneratedCode("AR","")]
		public static IPrimitiveDescriptorStatic LevelStatic => CompuGenericMathStatic.Level ?? (CompuGenericMathStatic.Level = new PrimitiveDescriptorStatic("Level"));
		/// <summary>
		/// Gets the mixed content for this element.
		/// </summary>
		[GeneratedCode("AR","")]
		public IMixedStringContentDescriptor MixedContent
		{
			get
			{
				mixedContentDescriptor = mixedContentDescriptor ?? new MixedStringContentDescriptor();
					
				if (!mixedContentDescriptor.IsInitialized)
				{
					mixedContentDescriptor.Initialize(this, MixedContentStatic, true, 0, 255);
				}
				return mixedContentDescriptor;
			}
		}

		/// <summary>
		/// Gets the static information for the mixed content.
		/// </summary>
		[GeneratedCode("AR","")]
		public static IMixedContentDescriptorStatic MixedContentStatic => CompuGenericMathStatic.MixedContent ?? (CompuGenericMathStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent"));
		#endregion

	#region XML Read/Write
		/// <summary>
		/// Reads this element from XML.
		/// </summary>
		/// <param name="node">The XML node.</param>
		/// <param name="atElement">Current element position.</param>
		/// <param name="protocol">The read protocol.</param>
		/// <param name="clearNonSplits">Whether or not to clear non-split properties that are missing.</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XAttribute attribute;
			if((attribute = node.Attribute("LEVEL")) != null)
			{
				Level.Set((string)attribute);
			}
			else if(clearNonSplits)
			{
				Level.Set(null);
			}
			MixedContent.ClearStringContent();
			MixedContent.AddStringContent(node.Value == string.Empty ? null : node.Value);
		}

		/// <summary>
		/// Write this element and all containing elements to XML.
		/// </summary>
		/// <param name="writer">XML writer.</param>
		/// <param name="autosarProjectFile">Autosar project file.</param>
		/// <param name="writeNonSplits">Whether or not to write split or non-split entities.</param>
		/// <param name="splitKeyList">Set of keys for split entities.</param>
		[GeneratedCode("ARXML","")]
		public override void WriteToXml(XmlWriter writer, 
			IAutosarProjectFile autosarProjectFile, bool writeNonSplits,
			HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if(MixedContent != null & writeNonSplits)
			{
				foreach (var item in MixedContent.MixedContentElements)
				{
					var constraint = (MixedContentElement) item;
					
					if(constraint.ArAttribute != "MixedContent")
					{
						writer.WriteStartElement(constraint.XmlElementName());
					}

					XmlReaderHelper.WriteMixedContent(constraint, writer);

					if(constraint.ArAttribute != "MixedContent")
					{
						writer.WriteEndElement();
					}
				}
			}

		}
		/// <summary>
		/// Write the elements properties into the ARXML file.
		/// </summary>
		/// <param name="writer">The xml writer.</param>
		[GeneratedCode("ARXML","")]
		protected override void WriteAttributesToXml(XmlWriter writer)
		{
			base.WriteAttributesToXml(writer);
			if(!string.IsNullOrEmpty(Level.Value))
			{
				writer.WriteAttributeString("LEVEL", Level.Value);
			}
		}

		/// <summary>
		/// Deletes all non-split properties and containers.
		/// </summary>
		/// <param name="splitKeyList">Set of keys for split entities.</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			
			if(!splitKeyList.Contains(Level)) {Level.Set(null);}
			if(!splitKeyList.Contains(MixedContent)) {MixedContent.Clear();}

		}
		/// <summary>
		/// Determines whether or not the XML node has any non-split properties.
		/// </summary>
		/// <param name="node">The XML node.</param>
		/// <param name="splitKeyList">Set of keys for split entities.</param>
		/// <returns>true if the node has any non-split properties.</returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if(base.HasNonSplits(node, splitKeyList))			{ return true; }
			return !splitKeyList.Contains("LEVEL") && node.Attribute("LEVEL") != null;
		}
		/// <summary>
		/// Determines whether or not this element has any non-split properties.
		/// </summary>
		/// <param name="splitKeyList">Set of keys for split entities.</param>
		/// <returns>true if this element has any non-split properties.</returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if(base.HasNonSplits(splitKeyList))			{ return true; }
			if((!splitKeyList.Contains(Level))&&(Level.Value != null)) { return true; }
			if((!splitKeyList.Contains(MixedContent)))
			{
				if((MixedContent.Any())) { return true; }
			}

			return false;
		}
		#endregion
	}
}
