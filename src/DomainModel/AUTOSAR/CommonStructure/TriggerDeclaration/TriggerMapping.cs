using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.PortInterfaces;


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration
{
    [DataContract(IsReference = true)]
    [ContextID(metaModelVersionID: 101, autosarVersionID: 700, objectTypeID: 212)]
    public class TriggerMapping : ARObject, ITriggerMapping
    {
		#region TriggerMappingDescriptors
		#region TriggerMappingDescriptors_FirstTriggerRef
		[GeneratedCode("AR", "3.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ARPropertyDescriptor<ITrigger> firstTriggerRefDescriptor;
		#endregion // TriggerMappingDescriptors_FirstTriggerRef
        #region TriggerMappingDescriptors_SecondTriggerRef
		[GeneratedCode("AR", "3.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ARPropertyDescriptor<ITrigger> secondTriggerRefDescriptor;
		#endregion // TriggerMappingDescriptors_SecondTriggerRef
		#endregion
		#region TriggerMappingOperations

        #region TriggerMappingOperations_GetFirstElement
        /// <summary>
        /// This Method contains the User Code: GetFirstElement
        /// </summary>
        public IIdentifiable GetFirstElement()
        {
            return FirstTriggerRef.Value;
        }
        #endregion // TriggerMappingOperations_GetFirstElement
        #region TriggerMappingOperations_GetSecondElement
        /// <summary>
        /// This Method contains the User Code: GetSecondElement
        /// </summary>
        public IIdentifiable GetSecondElement()
        {
            return SecondTriggerRef.Value;
        }
        #endregion // TriggerMappingOperations_GetSecondElement
        #region TriggerMappingOperations_CheckSubElementMultimap
        /// <summary>
        /// This Method contains the User Code: CheckSubElementMultimap
        /// </summary>
        public bool CheckSubElementMultimap(IList<RawMessage> report, ISwConnector connector, IAutosarDataPrototype dataPrototype, bool useFirst)
        {
            return true;
        }
        #endregion // TriggerMappingOperations_CheckSubElementMultimap

		#endregion

		#region Constructors
		[GeneratedCode("AR", "3.0.0")]
		public TriggerMapping(BaseElement owner) : base(owner)
        {
        }
        
		[GeneratedCode("AR", "3.0.0")]
        protected TriggerMapping(TriggerMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol):
            base(source, newOwner, copyProtocol) 
        {
        }
		#endregion
		#region Properties
        
		#region FirstTriggerRef
		/// <summary>
		/// Represents the AUTOSAR meta-model AtpComplexPropertyDescriptor 'FirstTriggerRef'.
		/// Returns the descriptor for this property, once it has been initialized.
		/// </summary>
		[GeneratedCode("AR", "3.0.0")]
		public IARPropertyDescriptor<ITrigger> FirstTriggerRef
		{
			get
			{
				firstTriggerRefDescriptor = firstTriggerRefDescriptor ?? new ARPropertyDescriptor<ITrigger>();
				if (!firstTriggerRefDescriptor.IsInitialized)
				{
				    firstTriggerRefDescriptor.Initialize(this, FirstTriggerRefStatic, true, false, false, false, null, null);
				}
				return firstTriggerRefDescriptor;
			}
		}
		#endregion // FirstTriggerRef
		#region FirstTriggerRefStatic
		/// <summary>
		/// Returns the static information about the property's metadata.
		/// </summary>
		[GeneratedCode("AR", "3.0.0")]
		public static IPropertyDescriptorStatic FirstTriggerRefStatic
		{
			get
			{
				return TriggerMappingStatic.FirstTriggerRef ?? (TriggerMappingStatic.FirstTriggerRef = new PropertyDescriptorStatic("FirstTriggerRef"));
			}
		}
		#endregion // FirstTriggerRef
		#region SecondTriggerRef
		/// <summary>
		/// Represents the AUTOSAR meta-model AtpComplexPropertyDescriptor 'SecondTriggerRef'.
		/// Returns the descriptor for this property, once it has been initialized.
		/// </summary>
		[GeneratedCode("AR", "3.0.0")]
		public IARPropertyDescriptor<ITrigger> SecondTriggerRef
		{
			get
			{
				secondTriggerRefDescriptor = secondTriggerRefDescriptor ?? new ARPropertyDescriptor<ITrigger>();
				if (!secondTriggerRefDescriptor.IsInitialized)
				{
				    secondTriggerRefDescriptor.Initialize(this, SecondTriggerRefStatic, true, false, false, false, null, null);
				}
				return secondTriggerRefDescriptor;
			}
		}
		#endregion // SecondTriggerRef
		#region SecondTriggerRefStatic
		/// <summary>
		/// Returns the static information about the property's metadata.
		/// </summary>
		[GeneratedCode("AR", "3.0.0")]
		public static IPropertyDescriptorStatic SecondTriggerRefStatic
		{
			get
			{
				return TriggerMappingStatic.SecondTriggerRef ?? (TriggerMappingStatic.SecondTriggerRef = new PropertyDescriptorStatic("SecondTriggerRef"));
			}
		}
		#endregion // SecondTriggerRef
		#endregion
		#region Common methods
		/// <summary>
		/// Create a copy of the current object, honoring the given copy protocol. 
		/// </summary>
		/// <param name="newOwner">The new owner of the cloned element (via ownership). </param>
		/// <param name="copyProtocol">The copy protocol to be applied to create the cloned elemet. </param>
		/// <returns></returns>
		[GeneratedCode("AR", "3.0.0")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new TriggerMapping(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Reads XML data into an instance of the current class.
		/// </summary>
		/// <param name="node">The XML node from which the data should be read.</param>
		/// <param name="atElement">The position in the node at which the reading should start.</param>
		/// <param name="protocol">An instance of the <see cref="XmlReadProtocol"/>, giving context and support for the reading of the XML content.</param>
		/// <param name="clearNonSplits">Indicates whether content not coming from the XML should be deleted.</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XElement currentNode;

			//Read the content of the element FIRST-TRIGGER-REF
			if ((currentNode = node.Element(node.Name.Namespace + "FIRST-TRIGGER-REF")) != null)
			{
				//Indicates that the element is a none empty element                                                              
				//Delegate the call to read the XML content
			    string referencedPath, remark;
			    uint? referencedPackageSplitPosition;
			    string xmlTag;
				FirstTriggerRef.Set(XmlReaderHelper.ReadObjectReferenceContent(currentNode, out referencedPath, out remark, out referencedPackageSplitPosition, out xmlTag), referencedPath, remark, referencedPackageSplitPosition, xmlTag);
			}
			else if (clearNonSplits && FirstTriggerRef.Value != null)
			{
				//Indicates that the element is empty element                                                                  
			    FirstTriggerRef.Clear();
			}

			//Read the content of the element SECOND-TRIGGER-REF
			if ((currentNode = node.Element(node.Name.Namespace + "SECOND-TRIGGER-REF")) != null)
			{
				//Indicates that the element is a none empty element                                                              
				//Delegate the call to read the XML content
			    string referencedPath, remark;
			    uint? referencedPackageSplitPosition;
			    string xmlTag;
				SecondTriggerRef.Set(XmlReaderHelper.ReadObjectReferenceContent(currentNode, out referencedPath, out remark, out referencedPackageSplitPosition, out xmlTag), referencedPath, remark, referencedPackageSplitPosition, xmlTag);
			}
			else if (clearNonSplits && SecondTriggerRef.Value != null)
			{
				//Indicates that the element is empty element                                                                  
			    SecondTriggerRef.Clear();
			}
		}

		/// <summary>
		/// Writes the XML representation for the element to the given writer.
		/// </summary>
		/// <param name="writer">The XmlWriter to which the XML should be written.</param>
		/// <param name="autosarProjectFile">The project file to which the XML should be written.</param>
		/// <param name="writeNonSplits">When set to true, the elements of the split-listener are written to the XML. When set to false, only the splittable elements are written.</param>
		/// <param name="splitKeyList">The element tags of the elements which should be written during the split writer operation.</param>
		[GeneratedCode("ARXML", "3.0.0")]
		public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (!string.IsNullOrEmpty(FirstTriggerRef.AUTOSARReference.ExportInformation.Path))
			{
				if ((writeNonSplits) || (splitKeyList != null && splitKeyList.Contains(FirstTriggerRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, FirstTriggerRef.AUTOSARReference, "FIRST-TRIGGER-REF");
				}
					
			}

			if (!string.IsNullOrEmpty(SecondTriggerRef.AUTOSARReference.ExportInformation.Path))
			{
				if ((writeNonSplits) || (splitKeyList != null && splitKeyList.Contains(SecondTriggerRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, SecondTriggerRef.AUTOSARReference, "SECOND-TRIGGER-REF");
				}
					
			}

		}

		/// <summary>
		/// Internal call to remove all elements which don't belong to the split-listener from the model.
		/// </summary>
		/// <param name="splitKeyList">The keys which are used for the split operation.</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if (!splitKeyList.Contains(FirstTriggerRef))
			{
				FirstTriggerRef.Clear();
			}

			if (!splitKeyList.Contains(SecondTriggerRef))
			{
				SecondTriggerRef.Clear();
			}
		}

		/// <summary>
		/// Checks if the given node contains any elements which are not part of the split-listener.
		/// </summary>
		/// <param name="node">The XML node containing the content.</param>
		/// <param name="splitKeyList">The keys which are used for the split operation.</param>
		/// <returns>Returns true in case the XML node passed with the signature contains non-splitter relevant content.</returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			//Checks if the property FIRST-TRIGGER-REF 
			if (!splitKeyList.Contains("FIRST-TRIGGER-REF") && node.Element(node.Name.Namespace + "FIRST-TRIGGER-REF") != null)
			{
				return true;
			}

			//Checks if the property SECOND-TRIGGER-REF 
			if (!splitKeyList.Contains("SECOND-TRIGGER-REF") && node.Element(node.Name.Namespace + "SECOND-TRIGGER-REF") != null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Checks if the instance of the element has any child elements which are not part of the split-listener.
		/// </summary>
		/// <param name="splitKeyList">The keys which are used for the split operation.</param>
		/// <returns>Returns true in case the XML node passed with the signature contains non-splitter relevant content.</returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}

			//Checks if the property FIRST-TRIGGER-REF 
			if (!splitKeyList.Contains(FirstTriggerRef) && FirstTriggerRef.Value != null)
			{
				return true;
			}

			//Checks if the property SECOND-TRIGGER-REF 
			if (!splitKeyList.Contains(SecondTriggerRef) && SecondTriggerRef.Value != null)
			{
				return true;
			}
			return false;
		}
		#endregion // Common methods
    }
}
