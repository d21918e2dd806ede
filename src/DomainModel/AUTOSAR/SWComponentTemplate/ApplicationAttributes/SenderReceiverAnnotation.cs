#pragma warning disable
#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
	#region Using directives

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Xml.Linq;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	using torneTec.ZalmeRa.Core;
	using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	#endregion

	/// <summary>
	/// SenderReceiverAnnotation AUTOSAR class.
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 181)]
	public abstract class SenderReceiverAnnotation : GeneralAnnotation, ISenderReceiverAnnotation
	{
		#region Descriptors

		// Descriptor for property Computed
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<System.Nullable<bool>> computedDescriptor = null;

		// Descriptor for property DataElementRef
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype> dataElementRefDescriptor = null;

		// Descriptor for property LimitKind
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<DataLimitKindEnum> limitKindDescriptor = null;

		// Descriptor for property ProcessingKind
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<ProcessingKindEnum> processingKindDescriptor = null;
		#endregion

		#region Constructors
		[GeneratedCode("AR", "")]
		public SenderReceiverAnnotation(BaseElement owner)
		: base(owner)
		{
		}
	
		[GeneratedCode("AR", "")]
		protected SenderReceiverAnnotation(SenderReceiverAnnotation source, IBaseElement newOwner,
			ICopyProtocol copyProtocol)
		: base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Indicator, if an instance of SenderReceiverAnnotation is computed.
		/// </summary>
		[GeneratedCode("AR", "")]
		
		
		public IPrimitiveDescriptor<System.Nullable<bool>> Computed
		{
			get
			{
				computedDescriptor = computedDescriptor ?? new PrimitiveDescriptor<System.Nullable<bool>>();
				if (!computedDescriptor.IsInitialized)
				{
					computedDescriptor.Initialize(this, ComputedStatic, true, false,
										null);
				}
				return computedDescriptor;
			}
			
		}		
		
		
		/// <summary>
		/// Static descriptor for property Computed.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ComputedStatic
		{
			get
			{
				return SenderReceiverAnnotationStatic.Computed = SenderReceiverAnnotationStatic.Computed
					?? new PrimitiveDescriptorStatic("Computed");
			}
		}		
		/// <summary>
		/// Reference to the DataElement
		/// </summary>
		[GeneratedCode("AR", "")]
		
		
		public IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype> DataElementRef
		{
			get
			{
				dataElementRefDescriptor = dataElementRefDescriptor ?? new ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype>();
				if (!dataElementRefDescriptor.IsInitialized)
				{
					dataElementRefDescriptor.Initialize(this, DataElementRefStatic, true, false, false, false,
										null,
										null);
				}
				return dataElementRefDescriptor;
			}
			
		}		
		
		
		/// <summary>
		/// Static descriptor for property DataElementRef.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic DataElementRefStatic
		{
			get
			{
				return SenderReceiverAnnotationStatic.DataElementRef = SenderReceiverAnnotationStatic.DataElementRef
					?? new PropertyDescriptorStatic("DataElementRef");
			}
		}		
		/// <summary>
		/// Indicating if the input is limited to distinguish between minimum and maximum
		///  value.
		/// </summary>
		[GeneratedCode("AR", "")]
		
		
		public IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.DataLimitKindEnum> LimitKind
		{
			get
			{
				limitKindDescriptor = limitKindDescriptor ?? new PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.DataLimitKindEnum>();
				if (!limitKindDescriptor.IsInitialized)
				{
					limitKindDescriptor.Initialize(this, LimitKindStatic, true, false,
										null);
				}
				return limitKindDescriptor;
			}
			
		}		
		
		
		/// <summary>
		/// Static descriptor for property LimitKind.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic LimitKindStatic
		{
			get
			{
				return SenderReceiverAnnotationStatic.LimitKind = SenderReceiverAnnotationStatic.LimitKind
					?? new PrimitiveDescriptorStatic("LimitKind");
			}
		}		
		/// <summary>
		/// Description of whether the port information shows "filtered" or "raw" data.
		/// </summary>
		[GeneratedCode("AR", "")]
		
		
		public IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ProcessingKindEnum> ProcessingKind
		{
			get
			{
				processingKindDescriptor = processingKindDescriptor ?? new PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ProcessingKindEnum>();
				if (!processingKindDescriptor.IsInitialized)
				{
					processingKindDescriptor.Initialize(this, ProcessingKindStatic, true, false,
										null);
				}
				return processingKindDescriptor;
			}
			
		}		
		
		
		/// <summary>
		/// Static descriptor for property ProcessingKind.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ProcessingKindStatic
		{
			get
			{
				return SenderReceiverAnnotationStatic.ProcessingKind = SenderReceiverAnnotationStatic.ProcessingKind
					?? new PrimitiveDescriptorStatic("ProcessingKind");
			}
		}		
		#endregion
		
		#region deserialization
		/// <summary>
		/// Reads the content of a XML node belonging to an instance of SenderReceiverAnnotation.
		/// </summary>
		/// <param name="node">XML node containing the instance of type SenderReceiverAnnotation.</param>
		public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			
				// read node COMPUTED
				XElement childNodeComputed;
				if ((childNodeComputed = node.Element(node.Name.Namespace + "COMPUTED")) != null)
				{
					// BaseType
					Computed.Set((bool)childNodeComputed);
				}
				else if (clearNonSplits) Computed.Set(null);
// read node DATA-ELEMENT-REF
				XElement childNodeDataElementRef;
				if ((childNodeDataElementRef = node.Element(node.Name.Namespace + "DATA-ELEMENT-REF")) != null)
				{
					// BaseType
					// Reference
                    string dotNetEntityTypeDataElementRef;
                    string entityTypeDataElementRef;
                    uint? uniqueABEntityRefIDDataElementRef;
                    string targetTypeDataElementRef;
                    string strReferenceDataElementRef = XmlReaderHelper.ReadObjectReferenceContent(childNodeDataElementRef,
                        out dotNetEntityTypeDataElementRef, out entityTypeDataElementRef, 
                        out uniqueABEntityRefIDDataElementRef, out targetTypeDataElementRef);
                    DataElementRef.Set(strReferenceDataElementRef, dotNetEntityTypeDataElementRef, entityTypeDataElementRef, 
                        uniqueABEntityRefIDDataElementRef, targetTypeDataElementRef);
				} else if (clearNonSplits && DataElementRef.Value != null) DataElementRef.Clear();
// read node LIMIT-KIND
				XElement childNodeLimitKind;
				if ((childNodeLimitKind = node.Element(node.Name.Namespace + "LIMIT-KIND")) != null)
				{
					// BaseType
					// Enumeration
					switch((string)childNodeLimitKind)
					{
					case "MAX": LimitKind.Set(DataLimitKindEnum.MAX); break;
					case "MIN": LimitKind.Set(DataLimitKindEnum.MIN); break;
					case "NONE": LimitKind.Set(DataLimitKindEnum.NONE); break;
					}
				}
				else if (clearNonSplits) LimitKind.Set(default(DataLimitKindEnum));
// read node PROCESSING-KIND
				XElement childNodeProcessingKind;
				if ((childNodeProcessingKind = node.Element(node.Name.Namespace + "PROCESSING-KIND")) != null)
				{
					// BaseType
					// Enumeration
					switch((string)childNodeProcessingKind)
					{
					case "FILTERED": ProcessingKind.Set(ProcessingKindEnum.FILTERED); break;
					case "NONE": ProcessingKind.Set(ProcessingKindEnum.NONE); break;
					case "RAW": ProcessingKind.Set(ProcessingKindEnum.RAW); break;
					}
				}
				else if (clearNonSplits) ProcessingKind.Set(default(ProcessingKindEnum));
		}
		#endregion

		#region serialization

		/// <summary>
		/// Writes the instance of SenderReceiverAnnotation into an XML stream.
		/// </summary>
		/// <param name="writer">The writer to use for writing.</param>
		/// <param name="autosarProjectFile">Current AUTOSAR project file.</param>
		/// <param name="writeNonSplits">If <c>true</c> non-split elements are written, otherwise not.</param>
		/// <param name="splitKeyList">List of keys which should be written in spite of writeNonSplits equal to false.</param>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile 
			autosarProjectFile, bool writeNonSplits, 
			HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			// write node COMPUTED
			if ((Computed.Value != null) && writeNonSplits)
			{
				// BaseType
				// Primitive
				writer.WriteElementString("COMPUTED", Computed.Value.ToString().ToLower());
			}
			// write node DATA-ELEMENT-REF
			if (!string.IsNullOrEmpty(DataElementRef.AUTOSARReference.ExportInformation.Path))
			{
				// BaseType
				// Reference
				if ((writeNonSplits)||((splitKeyList != null) && (splitKeyList.Contains(DataElementRef))))
				{
					XmlReaderHelper.WriteObjectReference(writer, DataElementRef.AUTOSARReference, "DATA-ELEMENT-REF");
				}
			}
			// write node LIMIT-KIND
			if (writeNonSplits)
			{
				// BaseType
				// Enumeration
				switch(LimitKind.Value)
				{
				case DataLimitKindEnum.MAX:
						writer.WriteElementString("LIMIT-KIND", "MAX"); break;
				case DataLimitKindEnum.MIN:
						writer.WriteElementString("LIMIT-KIND", "MIN"); break;
				case DataLimitKindEnum.NONE:
						writer.WriteElementString("LIMIT-KIND", "NONE"); break;
				}
			}
			// write node PROCESSING-KIND
			if (writeNonSplits)
			{
				// BaseType
				// Enumeration
				switch(ProcessingKind.Value)
				{
				case ProcessingKindEnum.FILTERED:
						writer.WriteElementString("PROCESSING-KIND", "FILTERED"); break;
				case ProcessingKindEnum.NONE:
						writer.WriteElementString("PROCESSING-KIND", "NONE"); break;
				case ProcessingKindEnum.RAW:
						writer.WriteElementString("PROCESSING-KIND", "RAW"); break;
				}
			}
		}
		#endregion

		#region split mechanism
		/// <summary>
		/// Deletes all non-split properties of the instance.
		/// </summary>
		/// <param name="splitKeyList">List of keys which should not be deleted.</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if (!splitKeyList.Contains(Computed))
			{
				Computed.Set(null);
			}
			if (!splitKeyList.Contains(DataElementRef))
			{
				DataElementRef.Clear();
			}
			if (!splitKeyList.Contains(LimitKind))
			{
				LimitKind.Set(default(DataLimitKindEnum));
			}
			if (!splitKeyList.Contains(ProcessingKind))
			{
				ProcessingKind.Set(default(ProcessingKindEnum));
			}
		}
		/// <summary>
		/// Determines if the instance of SenderReceiverAnnotation and its properties has non-splittable information.
		/// </summary>
		/// <param name="node">The XML node describing the instance.</param>
		/// <param name="splitKeyList">List of split-keys to ignore as non-splittable.</param>
		/// <returns><c>true</c> if non-splittable information are present, otherwise <c>false</c>.</returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
				return true;

			if (!splitKeyList.Contains("COMPUTED") && node.Element(node.Name.Namespace + "COMPUTED") != null)
				return true;
		
			if (!splitKeyList.Contains("DATA-ELEMENT-REF") && node.Element(node.Name.Namespace + "DATA-ELEMENT-REF") != null)
				return true;
		
			if (!splitKeyList.Contains("LIMIT-KIND") && node.Element(node.Name.Namespace + "LIMIT-KIND") != null)
				return true;
		
			if (!splitKeyList.Contains("PROCESSING-KIND") && node.Element(node.Name.Namespace + "PROCESSING-KIND") != null)
				return true;
		
			return false;
		}
		/// <summary>
		/// Determines if the instance of SenderReceiverAnnotation and its properties has non-splittable information.
		/// </summary>
		/// <param name="splitKeyList">List of split-keys to ignore as non-splittable.</param>
		/// <returns><c>true</c> if non-splittable information are present, otherwise <c>false</c>.</returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
				return true;

			if (!splitKeyList.Contains(Computed) && Computed.Value != null)
				return true;
		
			if (!splitKeyList.Contains(DataElementRef) && DataElementRef.Value != null)
				return true;
		
			if (!splitKeyList.Contains(LimitKind) && LimitKind.Value != default(DataLimitKindEnum))
				return true;
		
			if (!splitKeyList.Contains(ProcessingKind) && ProcessingKind.Value != default(ProcessingKindEnum))
				return true;
		
			return false;
		}
		#endregion
	}

}

#pragma warning restore

#pragma warning restore 1591
