#pragma warning disable
#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
	#region Using directives

	using System;
	using System.Collections.Generic;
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
	/// TriggerPortAnnotation class.
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 183)]
	public class TriggerPortAnnotation : GeneralAnnotation, ITriggerPortAnnotation
	{
		#region Descriptors

		// Descriptor for property TriggerRef
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration.ITrigger> triggerRefDescriptor = null;
		#endregion

		#region Constructors
		[GeneratedCode("AR", "")]
		public TriggerPortAnnotation(BaseElement owner)
		: base(owner)
		{
		}
	
		[GeneratedCode("AR", "")]
		protected TriggerPortAnnotation(TriggerPortAnnotation source, IBaseElement newOwner,
			ICopyProtocol copyProtocol)
		: base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Reference to the related trigger
		/// </summary>
		[GeneratedCode("AR", "")]
		
		
		public IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration.ITrigger> TriggerRef
		{
			get
			{
				triggerRefDescriptor = triggerRefDescriptor ?? new ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration.ITrigger>();
				if (!triggerRefDescriptor.IsInitialized)
				{
					triggerRefDescriptor.Initialize(this, TriggerRefStatic, true, false, false, false,
										null,
										null);
				}
				return triggerRefDescriptor;
			}
			
		}		
		
		
		/// <summary>
		/// Static descriptor for property TriggerRef.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic TriggerRefStatic
		{
			get
			{
				return TriggerPortAnnotationStatic.TriggerRef = TriggerPortAnnotationStatic.TriggerRef
					?? new PropertyDescriptorStatic("TriggerRef");
			}
		}		
		#endregion
		
		#region copy mechanism
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner,
			ICopyProtocol copyProtocol)
		{
			return new TriggerPortAnnotation(this, newOwner,
				copyProtocol);
		}
		#endregion

		#region deserialization
		/// <summary>
		/// Reads the content of a XML node belonging to an instance of TriggerPortAnnotation.
		/// </summary>
		/// <param name="node">XML node containing the instance of type TriggerPortAnnotation.</param>
		public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			
				// read node TRIGGER-REF
				XElement childNodeTriggerRef;
				if ((childNodeTriggerRef = node.Element(node.Name.Namespace + "TRIGGER-REF")) != null)
				{
					// BaseType
					// Reference
                    string dotNetEntityTypeTriggerRef;
                    string entityTypeTriggerRef;
                    uint? uniqueABEntityRefIDTriggerRef;
                    string targetTypeTriggerRef;
                    string strReferenceTriggerRef = XmlReaderHelper.ReadObjectReferenceContent(childNodeTriggerRef, 
                        out dotNetEntityTypeTriggerRef, out entityTypeTriggerRef,
                        out uniqueABEntityRefIDTriggerRef, out targetTypeTriggerRef);
                    TriggerRef.Set(strReferenceTriggerRef, dotNetEntityTypeTriggerRef, entityTypeTriggerRef, 
                        uniqueABEntityRefIDTriggerRef, targetTypeTriggerRef);
				} else if (clearNonSplits && TriggerRef.Value != null) TriggerRef.Clear();
		}
		#endregion

		#region serialization

		/// <summary>
		/// Writes the instance of TriggerPortAnnotation into an XML stream.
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

			// write node TRIGGER-REF
			if (!string.IsNullOrEmpty(TriggerRef.AUTOSARReference.ExportInformation.Path))
			{
				// BaseType
				// Reference
				if ((writeNonSplits)||((splitKeyList != null) && (splitKeyList.Contains(TriggerRef))))
				{
					XmlReaderHelper.WriteObjectReference(writer, TriggerRef.AUTOSARReference, "TRIGGER-REF");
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

			if (!splitKeyList.Contains(TriggerRef))
			{
				TriggerRef.Clear();
			}
		}
		/// <summary>
		/// Determines if the instance of TriggerPortAnnotation and its properties has non-splittable information.
		/// </summary>
		/// <param name="node">The XML node describing the instance.</param>
		/// <param name="splitKeyList">List of split-keys to ignore as non-splittable.</param>
		/// <returns><c>true</c> if non-splittable information are present, otherwise <c>false</c>.</returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
				return true;

			if (!splitKeyList.Contains("TRIGGER-REF") && node.Element(node.Name.Namespace + "TRIGGER-REF") != null)
				return true;
		
			return false;
		}
		/// <summary>
		/// Determines if the instance of TriggerPortAnnotation and its properties has non-splittable information.
		/// </summary>
		/// <param name="splitKeyList">List of split-keys to ignore as non-splittable.</param>
		/// <returns><c>true</c> if non-splittable information are present, otherwise <c>false</c>.</returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
				return true;

			if (!splitKeyList.Contains(TriggerRef) && TriggerRef.Value != null)
				return true;
		
			return false;
		}
		#endregion
	}

}

#pragma warning restore

#pragma warning restore 1591
