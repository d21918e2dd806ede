using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using System;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
   
	/// <summary>sysdesk code generation information: {{generate as entity class in file}} }</summary>
	[ContextIDAttribute( 101, 700, 354 ), DataContract(IsReference = true)]
	public class McSwEmulationMethodSupport : ARObject, IMcSwEmulationMethodSupport
	{		
	    //! DataMember descriptor for ShortLabelBlueprintValue property
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR","")]
		private PrimitiveDescriptor<string> shortLabelBlueprintValueDescriptor;
			
		//! DataMember descriptor for ShortLabelNamePattern property
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR","")]
		private PrimitiveDescriptor<string> shortLabelNamePatternDescriptor;
			
		//! DataMember descriptor for CategoryBlueprintValue property
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR","")]
		private PrimitiveDescriptor<string> categoryBlueprintValueDescriptor;
			
		//! DataMember descriptor for CategoryNamePattern property
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR","")]
		private PrimitiveDescriptor<string> categoryNamePatternDescriptor;
			
		//! DataMember descriptor for ShortLabel property
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR","")]
		private PrimitiveDescriptor<string> shortLabelDescriptor;
			
		//! DataMember descriptor for Category property
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR","")]
		private PrimitiveDescriptor<string> categoryDescriptor;

		//! DataMember descriptor for BaseReferenceRef property
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        [GeneratedCode("AR","")]
		private ARPropertyDescriptor<IVariableDataPrototype> baseReferenceRefDescriptor;
        
        //! DataMember descriptor for ElementGroups property
        [DataMember(EmitDefaultValue=false,  IsRequired=false)]
        [GeneratedCode("AR","")]
        private CreateableListDescriptor<IMcParameterElementGroup, McParameterElementGroup> elementGroupsDescriptor;

		//! DataMember descriptor for ReferenceTableRef property
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        [GeneratedCode("AR","")]
		private ARPropertyDescriptor<IVariableDataPrototype> referenceTableRefDescriptor;
        
        //! DataMember descriptor for VariationPoint property
        [DataMember(EmitDefaultValue=false,  IsRequired=false)]
        [GeneratedCode("AR","")]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

		/// <summary>
		/// Constructor for class McSwEmulationMethodSupport. 
		/// </summary>
		[GeneratedCode("AR","")]
		public McSwEmulationMethodSupport(BaseElement owner): base(owner)
		{
		}
		
		/// <summary>
		/// Protected constructor for copy functionality. Do not use outside McSwEmulationMethodSupport.
		/// </summary>
		[GeneratedCode("AR","")]
		protected McSwEmulationMethodSupport(McSwEmulationMethodSupport source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>sysdesk code generation information: {{primitive with blueprint org.sysd.Property.WS_3_2_2, missingly required for SHORT-LABEL}} }</summary>
		[GeneratedCode("AR","")]
		public IPrimitiveDescriptor<string> ShortLabelBlueprintValue
		{
			get
			{
                shortLabelBlueprintValueDescriptor = shortLabelBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
				if(!shortLabelBlueprintValueDescriptor.IsInitialized)
				{
					shortLabelBlueprintValueDescriptor.Initialize(this, ShortLabelBlueprintValueStatic,  true, false, null);
				}
				return shortLabelBlueprintValueDescriptor;
			}
		}
		/// <summary>Static accessor for ShortLabelBlueprintValue property.</summary>
		[GeneratedCode("AR","")]
		public static IPrimitiveDescriptorStatic ShortLabelBlueprintValueStatic
		{
			get
			{
			    return McSwEmulationMethodSupportStatic.ShortLabelBlueprintValue ?? (McSwEmulationMethodSupportStatic.ShortLabelBlueprintValue = new PrimitiveDescriptorStatic( "ShortLabelBlueprintValue" ));
			}
		}
		/// <summary>sysdesk code generation information: {{primitive with blueprint, missingly required for SHORT-LABEL}} }</summary>
		[GeneratedCode("AR","")]
		public IPrimitiveDescriptor<string> ShortLabelNamePattern
		{
			get
			{
                shortLabelNamePatternDescriptor = shortLabelNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
				if(!shortLabelNamePatternDescriptor.IsInitialized)
				{
					shortLabelNamePatternDescriptor.Initialize(this, ShortLabelNamePatternStatic,  true, false, null);
				}
				return shortLabelNamePatternDescriptor;
			}
		}
		/// <summary>Static accessor for ShortLabelNamePattern property.</summary>
		[GeneratedCode("AR","")]
		public static IPrimitiveDescriptorStatic ShortLabelNamePatternStatic
		{
			get
			{
			    return McSwEmulationMethodSupportStatic.ShortLabelNamePattern ?? (McSwEmulationMethodSupportStatic.ShortLabelNamePattern = new PrimitiveDescriptorStatic( "ShortLabelNamePattern" ));
			}
		}
		/// <summary>sysdesk code generation information: {{primitive with blueprint org.sysd.Property.WS_3_2_2, missingly required for CATEGORY}} }</summary>
		[GeneratedCode("AR","")]
		public IPrimitiveDescriptor<string> CategoryBlueprintValue
		{
			get
			{
                categoryBlueprintValueDescriptor = categoryBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
				if(!categoryBlueprintValueDescriptor.IsInitialized)
				{
					categoryBlueprintValueDescriptor.Initialize(this, CategoryBlueprintValueStatic,  true, false, null);
				}
				return categoryBlueprintValueDescriptor;
			}
		}
		/// <summary>Static accessor for CategoryBlueprintValue property.</summary>
		[GeneratedCode("AR","")]
		public static IPrimitiveDescriptorStatic CategoryBlueprintValueStatic
		{
			get
			{
			    return McSwEmulationMethodSupportStatic.CategoryBlueprintValue ?? (McSwEmulationMethodSupportStatic.CategoryBlueprintValue = new PrimitiveDescriptorStatic( "CategoryBlueprintValue" ));
			}
		}
		/// <summary>sysdesk code generation information: {{primitive with blueprint, missingly required for CATEGORY}} }</summary>
		[GeneratedCode("AR","")]
		public IPrimitiveDescriptor<string> CategoryNamePattern
		{
			get
			{
                categoryNamePatternDescriptor = categoryNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
				if(!categoryNamePatternDescriptor.IsInitialized)
				{
					categoryNamePatternDescriptor.Initialize(this, CategoryNamePatternStatic,  true, false, null);
				}
				return categoryNamePatternDescriptor;
			}
		}
		/// <summary>Static accessor for CategoryNamePattern property.</summary>
		[GeneratedCode("AR","")]
		public static IPrimitiveDescriptorStatic CategoryNamePatternStatic
		{
			get
			{
			    return McSwEmulationMethodSupportStatic.CategoryNamePattern ?? (McSwEmulationMethodSupportStatic.CategoryNamePattern = new PrimitiveDescriptorStatic( "CategoryNamePattern" ));
			}
		}
		/// <summary>sysdesk code generation information: {{missingly required organizational primitive with blueprint attributes for text that describes what a given value stands for, e.g. it is used as row title in a group box.}} }</summary>
		[GeneratedCode("AR","")]
		public IPrimitiveDescriptor<string> ShortLabel
		{
			get
			{
                shortLabelDescriptor = shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
				if(!shortLabelDescriptor.IsInitialized)
				{
					shortLabelDescriptor.Initialize(this, ShortLabelStatic,  true, false, (string value) => ElementCheckResultHelper.StringConfirmsPattern( value, @"([a-zA-Z][a-zA-Z0-9_]*)?" ) && ElementCheckResultHelper.IsStringShorterThanSpecificLimit( value, 128 ));
				}
				return shortLabelDescriptor;
			}
		}
		/// <summary>Static accessor for ShortLabel property.</summary>
		[GeneratedCode("AR","")]
		public static IPrimitiveDescriptorStatic ShortLabelStatic
		{
			get
			{
			    return McSwEmulationMethodSupportStatic.ShortLabel ?? (McSwEmulationMethodSupportStatic.ShortLabel = new PrimitiveDescriptorStatic( "ShortLabel" ));
			}
		}
		/// <summary>sysdesk code generation information: {{missingly required organizational primitive with blueprint attributes for grouping information, e.g. as tab title in a group box with multiple tab pages. Devices for *DK types are not defined, yet.  In this context, category has nothing to do with decript.ASIL or development levels. }} }</summary>
		[GeneratedCode("AR","")]
		public IPrimitiveDescriptor<string> Category
		{
			get
			{
                categoryDescriptor = categoryDescriptor ?? new PrimitiveDescriptor<string>();
				if(!categoryDescriptor.IsInitialized)
				{
					categoryDescriptor.Initialize(this, CategoryStatic,  true, false, (string value) => ElementCheckResultHelper.StringConfirmsPattern( value, @"([a-zA-Z][a-zA-Z0-9_]*)?" ) && ElementCheckResultHelper.IsStringShorterThanSpecificLimit( value, 128 ));
				}
				return categoryDescriptor;
			}
		}
		/// <summary>Static accessor for Category property.</summary>
		[GeneratedCode("AR","")]
		public static IPrimitiveDescriptorStatic CategoryStatic
		{
			get
			{
			    return McSwEmulationMethodSupportStatic.Category ?? (McSwEmulationMethodSupportStatic.Category = new PrimitiveDescriptorStatic( "Category" ));
			}
		}
		/// <summary>sysdesk code generation information: {{default descriptor, IsPrimitive=True}} }</summary>
		[GeneratedCode("AR","")]
		public IARPropertyDescriptor<IVariableDataPrototype> BaseReferenceRef
		{
			get
			{
				baseReferenceRefDescriptor = baseReferenceRefDescriptor ?? new ARPropertyDescriptor<IVariableDataPrototype>();
				if (!baseReferenceRefDescriptor.IsInitialized)
				{
					// true, false, false, false 
					baseReferenceRefDescriptor.Initialize(this, BaseReferenceRefStatic,  true, false, false, false, null, null);
				}
				return baseReferenceRefDescriptor;
			}
		}
		/// <summary>Static accessor for BaseReferenceRef property.</summary>
		[GeneratedCode("AR","")]
		public static IPropertyDescriptorStatic BaseReferenceRefStatic
		{
			get
			{
			    return McSwEmulationMethodSupportStatic.BaseReferenceRef ?? (McSwEmulationMethodSupportStatic.BaseReferenceRef = new PropertyDescriptorStatic( "BaseReferenceRef" ));
			}
		}

		/// <summary>sysdesk code generation information: {{element with data organizational attributes for all parameters of this group ("*.DK.WS_2_5" of MC_Support.docx)}} }</summary>
		[GeneratedCode("AR","")]
		public ICreateableListDescriptor<IMcParameterElementGroup> ElementGroups
		{
			get
			{
                elementGroupsDescriptor = elementGroupsDescriptor ?? new CreateableListDescriptor<IMcParameterElementGroup, McParameterElementGroup>();
				if(!elementGroupsDescriptor.IsInitialized)
				{
					elementGroupsDescriptor.Initialize(this, ElementGroupsStatic,  () => new McParameterElementGroup(this), true, 0, 255, false);
				}
				return elementGroupsDescriptor;
			}
		}
		/// <summary>Static accessor for ElementGroups property.</summary>
		[GeneratedCode("AR","")]
		public static IListDescriptorStatic ElementGroupsStatic
		{
			get
			{
			    return McSwEmulationMethodSupportStatic.ElementGroups ?? (McSwEmulationMethodSupportStatic.ElementGroups = new ListDescriptorStatic( "ElementGroups" ));
			}
		}
		/// <summary>sysdesk code generation information: {{default descriptor, IsPrimitive=True}} }</summary>
		[GeneratedCode("AR","")]
		public IARPropertyDescriptor<IVariableDataPrototype> ReferenceTableRef
		{
			get
			{
				referenceTableRefDescriptor = referenceTableRefDescriptor ?? new ARPropertyDescriptor<IVariableDataPrototype>();
				if (!referenceTableRefDescriptor.IsInitialized)
				{
					// true, false, false, false 
					referenceTableRefDescriptor.Initialize(this, ReferenceTableRefStatic,  true, false, false, false, null, null);
				}
				return referenceTableRefDescriptor;
			}
		}
		/// <summary>Static accessor for ReferenceTableRef property.</summary>
		[GeneratedCode("AR","")]
		public static IPropertyDescriptorStatic ReferenceTableRefStatic
		{
			get
			{
			    return McSwEmulationMethodSupportStatic.ReferenceTableRef ?? (McSwEmulationMethodSupportStatic.ReferenceTableRef = new PropertyDescriptorStatic( "ReferenceTableRef" ));
			}
		}

		/// <summary>sysdesk code generation information: {{}} }</summary>
		[GeneratedCode("AR","")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
				if(!variationPointDescriptor.IsInitialized)
				{
					variationPointDescriptor.Initialize(this, VariationPointStatic,  () => new VariationPoint(this), true, false, null);
				}
				return variationPointDescriptor;
			}
		}
		/// <summary>Static accessor for VariationPoint property.</summary>
		[GeneratedCode("AR","")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
			    return McSwEmulationMethodSupportStatic.VariationPoint ?? (McSwEmulationMethodSupportStatic.VariationPoint = new PropertyDescriptorStatic( "VariationPoint" ));
			}
		}

		/// <summary>
		/// Factory method to create a object as a copy.
		/// </summary>
        /// <param name="newOwner">New owner of the copied element.</param>
        /// <param name="copyProtocol">Protocol of the copy process.</param>
		[GeneratedCode("AR","")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new McSwEmulationMethodSupport(this, newOwner, copyProtocol) ;
		}

		/// <summary>
		/// Read properties of element from XML using the specified protocol.
		/// </summary>
		/// <param name="node">XElement to read from.</param>
		/// <param name="atElement">Last position of XML element read. Used for error messages.</param>
		/// <param name="protocol">Xml protocol used to read the file.</param>
        /// <param name="clearNonSplits">Whether to clear the non-split properties.</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			int i = 0;
			XAttribute attribute;


			if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
			{
				ShortLabelBlueprintValue.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				ShortLabelBlueprintValue.Set(null);
			}
			if ((attribute = node.Attribute("NAME-PATTERN")) != null)
			{
				ShortLabelNamePattern.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				ShortLabelNamePattern.Set(null);
			}
			if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
			{
				CategoryBlueprintValue.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				CategoryBlueprintValue.Set(null);
			}
			if ((attribute = node.Attribute("NAME-PATTERN")) != null)
			{
				CategoryNamePattern.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				CategoryNamePattern.Set(null);
			}
			XElement child;
			if ((child = node.Element(node.Name.Namespace + "SHORT-LABEL")) != null)
			{
				if ((attribute = child.Attribute("BLUEPRINT-VALUE")) != null)
				{
					ShortLabelBlueprintValue.Set((string)attribute);
				}
				else if (clearNonSplits)
				{
					ShortLabelBlueprintValue.Set(null);
				}
				if ((attribute = child.Attribute("NAME-PATTERN")) != null)
				{
					ShortLabelNamePattern.Set((string)attribute);
				}
				else if (clearNonSplits)
				{
					ShortLabelNamePattern.Set(null);
				}
				ShortLabel.Set(child.Value == string.Empty ? null : child.Value);
			}
			else if (clearNonSplits)
			{
				ShortLabel.Set(null);
			}
			if ((child = node.Element(node.Name.Namespace + "CATEGORY")) != null)
			{
				if ((attribute = child.Attribute("BLUEPRINT-VALUE")) != null)
				{
					CategoryBlueprintValue.Set((string)attribute);
				}
				else if (clearNonSplits)
				{
					CategoryBlueprintValue.Set(null);
				}
				if ((attribute = child.Attribute("NAME-PATTERN")) != null)
				{
					CategoryNamePattern.Set((string)attribute);
				}
				else if (clearNonSplits)
				{
					CategoryNamePattern.Set(null);
				}
				Category.Set(child.Value == string.Empty ? null : child.Value);
			}
			else if (clearNonSplits)
			{
				Category.Set(null);
			}
			if ((child = node.Element(node.Name.Namespace + "BASE-REFERENCE-REF")) != null)
			{
				string basePath;
				string packagePath;
				uint? referenceKind;
				string itemPath;
				BaseReferenceRef.Set(
					XmlReaderHelper.ReadObjectReferenceContent(
						child,
						out basePath,
						out packagePath,
						out referenceKind,
						out itemPath),
					basePath,
					packagePath,
					referenceKind,
					itemPath);
			}
			else if (clearNonSplits && BaseReferenceRef.Value != null)
			{
				BaseReferenceRef.Clear();
			}
			if ((child = node.Element(node.Name.Namespace + "ELEMENT-GROUPS")) != null)
			{
				i = clearNonSplits ? 0 : ElementGroups.Count;
				foreach (var subNode in child.Elements(child.Name.Namespace + "MC-PARAMETER-ELEMENT-GROUP"))
				{
					if (ElementGroups.Count == i)
					{
						((ARObject)((McParameterElementGroup)ElementGroups.AddNew(false))).ReadFromXml(subNode, ref atElement, protocol, true);
					}
					else
					{
						((ARObject)ElementGroups.ElementAt(i)).ReadFromXml(subNode, ref atElement, protocol, true);
					}
					++i;
				}
			}
			while (clearNonSplits && ElementGroups.Count > i)
			{
				ElementGroups.Last().Delete();
			}
			if ((child = node.Element(node.Name.Namespace + "REFERENCE-TABLE-REF")) != null)
			{
				string basePath;
				string packagePath;
				uint? referenceKind;
				string itemPath;
				ReferenceTableRef.Set(
					XmlReaderHelper.ReadObjectReferenceContent(
						child,
						out basePath,
						out packagePath,
						out referenceKind,
						out itemPath),
					basePath,
					packagePath,
					referenceKind,
					itemPath);
			}
			else if (clearNonSplits && ReferenceTableRef.Value != null)
			{
				ReferenceTableRef.Clear();
			}
			if ((child = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (VariationPoint.Value == null)
				{
					VariationPoint.SetNew(false);
				}
				((ARObject)VariationPoint.Value).ReadFromXml(child, ref atElement, protocol, true); 
			}
			else if (clearNonSplits && VariationPoint.Value != null)
			{
				VariationPoint.Clear();
			}
		}
		
		/// <summary>
		/// Writes the all attributes and child elements of this element to the XmlWriter including this elements outer XML tag.
		/// </summary>
		/// <param name="writer">XmlWriter to write element to.</param>
        /// <param name="autosarProjectFile">The ExternalAutosarvProjectFile to write. Used for Splits.</param>
		/// <param name="writeNonSplits">Whether non-split properties should be written.</param>
        /// <param name="splitKeyList">List to return the written splitable descriptors that are written.</param>
		/// <exception cref="System.Xml.XmlException">XML exception on writing</exception>
		[GeneratedCode("ARXML","")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			// write only non-split properties in the main file
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ShortLabel)))
			{
				if (!string.IsNullOrEmpty(ShortLabelBlueprintValue.Value) || !string.IsNullOrEmpty(ShortLabelNamePattern.Value))
				{
					if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(ShortLabel, @"[a-zA-Z][a-zA-Z0-9_]*", new IBaseDescriptor[] { ShortLabelBlueprintValue, ShortLabelNamePattern }))
					{
						writer.WriteStartElement("SHORT-LABEL");
						if (!string.IsNullOrEmpty(ShortLabelBlueprintValue.Value))
						{
							writer.WriteAttributeString("BLUEPRINT-VALUE", ShortLabelBlueprintValue.Value);
						}
						if (!string.IsNullOrEmpty(ShortLabelNamePattern.Value))
						{
							writer.WriteAttributeString("NAME-PATTERN", ShortLabelNamePattern.Value);
						}
						writer.WriteString(ShortLabel.Value);
						writer.WriteEndElement();
					}
				}
				else if (!string.IsNullOrEmpty(ShortLabel.Value))
				{
					writer.WriteElementString("SHORT-LABEL", ShortLabel.Value); 
				}
			}
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Category)))
			{

				if (!string.IsNullOrEmpty(CategoryBlueprintValue.Value) || !string.IsNullOrEmpty(CategoryNamePattern.Value))
				{
					if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(Category, @"[a-zA-Z][a-zA-Z0-9_]*", new IBaseDescriptor[] { CategoryBlueprintValue, CategoryNamePattern }))
					{
						writer.WriteStartElement("CATEGORY");
						if (!string.IsNullOrEmpty(CategoryBlueprintValue.Value))
						{
							writer.WriteAttributeString("BLUEPRINT-VALUE", CategoryBlueprintValue.Value);
						}
						if (!string.IsNullOrEmpty(CategoryNamePattern.Value))
						{
							writer.WriteAttributeString("NAME-PATTERN", CategoryNamePattern.Value);
						}
						writer.WriteString(Category.Value);
						writer.WriteEndElement();
					}
				}
				else if (!string.IsNullOrEmpty(Category.Value))
				{
					writer.WriteElementString("CATEGORY", Category.Value); 
				}
			}
			if (!string.IsNullOrEmpty(BaseReferenceRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(BaseReferenceRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, BaseReferenceRef.AUTOSARReference, "BASE-REFERENCE-REF");
				}
			}

			if (this.ElementGroups.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("ELEMENT-GROUPS");
				foreach (var pair in ElementGroups)
				{
					writer.WriteStartElement("MC-PARAMETER-ELEMENT-GROUP");
					
					((IARObject)pair).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if (!string.IsNullOrEmpty(ReferenceTableRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ReferenceTableRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, ReferenceTableRef.AUTOSARReference, "REFERENCE-TABLE-REF");
				}
			}
			if (this.VariationPoint.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
				{
					writer.WriteStartElement("VARIATION-POINT");
					((IARObject)VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}
        #region CollectableElement implementation

        /// <summary>
        /// The ExternalAutosarProjectFile references to which this element currently belongs.
        /// If the element is not split the list contains only one element.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic,  true, null, null, null);
                }
                return autosarProjectFileRefsDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return McSwEmulationMethodSupportStatic.AutosarProjectFileRefs ?? (McSwEmulationMethodSupportStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }

        /// <summary>
        /// The ExternalAutosarProjectFile deﬁnes the context in which this element is valid. In case of a single.arxml ﬁle Models based on a single ﬁle model this is an empty reference. In case of splittable elements this is the only ﬁle this element is contained in within a working session. In a product release context this element can be part of multiple ﬁles.
        /// For splitable elements a specific target this property will override the default split method in the owning element.
        /// This means even if the owner is split the element defaults to be sprit across all files of the split list. This can be changed by setting an active split carrier target that will externalize this element to a specific autosarProjectFile. Caution: this mechanism is not saved in the session and must be applied after a session start for instance. If no active target is defined the element will be split across all files of the split list. Then the element remains “splitable”. 
        /// It sometimes can be necessary that the master file is not in the split list. Introduced for EcuAbstraction in 23.9
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        /// <summary>
        /// Describes a main target to write this element. Needed when a pure split base file is used.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        /// <summary>
        /// The property descriptor for ReadableSplitKey property
        /// </summary>
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        /// <summary>
        /// The property descriptor for UniqueAutosarProjectFileAssignment property
        /// </summary>
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
        /// <summary>
        /// The ExternalAutosarProjectFile deﬁnes the context in which this element is valid. In case of a single.arxml ﬁle Models based on a single ﬁle model this is an empty reference. In case of splittable elements this is the only ﬁle this element is contained in within a working session. In a product release context this element can be part of multiple ﬁles.
        /// For splitable elements a specific target this property will override the default split method in the owning element.
        /// This means even if the owner is split the element defaults to be sprit across all files of the split list. This can be changed by setting an active split carrier target that will externalize this element to a specific autosarProjectFile. Caution: this mechanism is not saved in the session and must be applied after a session start for instance. If no active target is defined the element will be split across all files of the split list. Then the element remains “splitable”. 
        /// It sometimes can be necessary that the master file is not in the split list. Introduced for EcuAbstraction in 23.9
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic,  false, false, null, CheckSetActiveSplitCarrierRef);
                }
                return activeSplitCarrierRefDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return McSwEmulationMethodSupportStatic.ActiveSplitCarrierRef ?? (McSwEmulationMethodSupportStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }
        /// <summary>
        /// Describes a main target to write this element. Needed when a pure split base file is used.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic,  false, false, null, CheckSetMainSplitCarrierRef);
                }
                return mainSplitCarrierRefDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return McSwEmulationMethodSupportStatic.MainSplitCarrierRef ?? (McSwEmulationMethodSupportStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }
        /// <summary>
        /// The property describes element or the spliancy of the element for internal usage or help purposes. Value is read only.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!readableSplitKeyDescriptor.IsInitialized)
                {
                    readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic,  InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
                }
                return readableSplitKeyDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return McSwEmulationMethodSupportStatic.ReadableSplitKey ?? (McSwEmulationMethodSupportStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }
        /// <summary>
        /// Split assignment helper property, indicates if element is assigned to a single project. Value is read only.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, 
                        () => HasUniqueAutosarProjectFile(), 
                        false);
                }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
            }
        }
        /// <summary>
        /// Gets the <see cref="IAutosarProjectFile"/> s which are assigned to this element.
        /// </summary>
        /// <returns>By default, the split list. If splittable: if non-empty list, the files to which this element is assigned; otherwise the owners' list.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
			return base.GetAutosarProjectFileRefs();

        }
        /// <summary>
        /// Whether this element is assigned only to one project.
        /// </summary>
        /// <returns>True if this element is assigned only to one project.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        /// <summary>
        /// Whether this element is assigned to the  <paramref name="file"/>.
        /// </summary>
        /// <param name="file">The file of interest.</param>
        /// <returns>Whether the element is assigned to the file.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Moves this element and its splits that belong to the split key of the source <see cref="IAutosarProjectFile"/> to a target <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Whether this element and its splits that belong to the split key of the source <see cref="IAutosarProjectFile"/> can be moved to a target <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        /// <returns>Whether this is possible.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Moves this element and all its splits to a target <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <param name="target">Target.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Whether this element can be moved to a target <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>Whether this is possible.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Adds the split of this element to an additional target <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <param name="target">The target.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Whether this element can be moved to a target <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>Whether this is possible.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
		
        /// <summary>
        /// Returns where the internal splittable element can be created.
        /// This means either in a specific autosar project file or in the owner autosar project file.
        /// </summary>
        /// <returns>The file.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        #endregion
        #region CollectableElement implementation

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get { return Owner as ISplitCarrier; }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var file in GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);

            AutosarProjectFileRefs.Clear();
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ShortLabel))
            {
                ShortLabel.Set(null);
            }
            if (!splitKeyList.Contains(Category))
            {
                Category.Set(null);
            }
            if (!splitKeyList.Contains(BaseReferenceRef))
            {
                BaseReferenceRef.Clear();
            }
            if (!splitKeyList.Contains(ElementGroups))
            {
                ElementGroups.Clear();
            }
            if (!splitKeyList.Contains(ReferenceTableRef))
            {
                ReferenceTableRef.Clear();
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            // Check the elements by key strings list with special handling, or independent from split.
            if ((splitKeyList.Contains("SHORT-LABEL") || node.Element(node.Name.Namespace + "SHORT-LABEL") == null) &&
                (splitKeyList.Contains("CATEGORY") || node.Element(node.Name.Namespace + "CATEGORY") == null) &&
                (splitKeyList.Contains("BASE-REFERENCE-REF") || node.Element(node.Name.Namespace + "BASE-REFERENCE-REF") == null) &&
                (splitKeyList.Contains("ELEMENT-GROUPS") || node.Element(node.Name.Namespace + "ELEMENT-GROUPS") == null || node.Element(node.Name.Namespace + "ELEMENT-GROUPS").IsEmpty) &&
                (splitKeyList.Contains("REFERENCE-TABLE-REF") || node.Element(node.Name.Namespace + "REFERENCE-TABLE-REF") == null) &&
                (splitKeyList.Contains("VARIATION-POINT") || node.Element(node.Name.Namespace + "VARIATION-POINT") == null))
            {
                return false;
            }
            return true;
        }
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            // Check the elements by key HashSet<IBaseDescriptor> list with special handling, or independent from split.
            if ((splitKeyList.Contains(ShortLabel) || ShortLabel.Value == null) &&
                (splitKeyList.Contains(Category) || Category.Value == null) &&
                (splitKeyList.Contains(BaseReferenceRef) || BaseReferenceRef.Value == null) &&
                (splitKeyList.Contains(ElementGroups) || !ElementGroups.Any()) &&
                (splitKeyList.Contains(ReferenceTableRef) || ReferenceTableRef.Value == null) &&
                (splitKeyList.Contains(VariationPoint) || VariationPoint.Value == null))
            {
                return false;
            }
            return true;
        }
        public override bool IsSplitable
        {
            get { return Owner != null && ((BaseElement) Owner).IsSplitable; }
        }
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(VariationPoint);
        }
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        }
        public override string SplitKey()
        {
            return VariationPoint.Value?.ShortLabel.Value;
        }
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var list = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                list.Add(VariationPoint.Value.ShortLabel);
            }

            return list;
        }
        #endregion
    }
}
