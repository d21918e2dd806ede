#pragma warning disable 1591
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
   using System;
   using System.Linq;
   using System.Xml.Linq;
   using System.Xml;
   using System.Collections.Generic;
   using System.Runtime.Serialization;
   using System.Windows;
   using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 407)]
	public class ClientServerApplicationErrorMapping : ARObject, IClientServerApplicationErrorMapping
	{
		/// <summary>
		/// Contains the descriptor for the property 'FirstApplicationErrorRef'.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ARPropertyDescriptor<IApplicationError> firstApplicationErrorRefDescriptor;

		/// <summary>
		/// Contains the descriptor for the property 'SecondApplicationErrorRef'.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ARPropertyDescriptor<IApplicationError> secondApplicationErrorRefDescriptor;

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="owner">owner of the object to be constructed.</param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ClientServerApplicationErrorMapping(BaseElement owner) : 
				base(owner)
		{
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="source"> is the source object for the copy operation.</param>
		/// <param name="newOwner">owner of the newly created object </param>
		/// <param name="copyProtocol">manages the several stages of the copy operation</param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		protected ClientServerApplicationErrorMapping(ClientServerApplicationErrorMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}

		#region Property descriptor implementation 

		/// <summary>
		/// Gets the 'FirstApplicationErrorRef' property descriptor (autosar metadata descriptor).
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IApplicationError> FirstApplicationErrorRef
		{
			get
			{
				this.firstApplicationErrorRefDescriptor = this.firstApplicationErrorRefDescriptor ?? new ARPropertyDescriptor<IApplicationError>();
				if (!this.firstApplicationErrorRefDescriptor.IsInitialized)
				{
					this.firstApplicationErrorRefDescriptor.Initialize(this, FirstApplicationErrorRefStatic, true, false, false, false, (Func<ElementCheckResult>)null, (Func<IApplicationError, ElementCheckResult>)null);
				}

				return this.firstApplicationErrorRefDescriptor;
			}
		}
		/// <summary>
		/// Gets the static descriptor for 'FirstApplicationErrorRef' property.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic FirstApplicationErrorRefStatic
		{
			get => ClientServerApplicationErrorMappingStatic.FirstApplicationErrorRef ?? (ClientServerApplicationErrorMappingStatic.FirstApplicationErrorRef = new PropertyDescriptorStatic("FirstApplicationErrorRef"));
		}

		/// <summary>
		/// Gets the 'SecondApplicationErrorRef' property descriptor (autosar metadata descriptor).
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IApplicationError> SecondApplicationErrorRef
		{
			get
			{
				this.secondApplicationErrorRefDescriptor = this.secondApplicationErrorRefDescriptor ?? new ARPropertyDescriptor<IApplicationError>();
				if (!this.secondApplicationErrorRefDescriptor.IsInitialized)
				{
					this.secondApplicationErrorRefDescriptor.Initialize(this, SecondApplicationErrorRefStatic, true, false, false, false, (Func<ElementCheckResult>)null, (Func<IApplicationError, ElementCheckResult>)null);
				}

				return this.secondApplicationErrorRefDescriptor;
			}
		}
		/// <summary>
		/// Gets the static descriptor for 'SecondApplicationErrorRef' property.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic SecondApplicationErrorRefStatic
		{
			get => ClientServerApplicationErrorMappingStatic.SecondApplicationErrorRef ?? (ClientServerApplicationErrorMappingStatic.SecondApplicationErrorRef = new PropertyDescriptorStatic("SecondApplicationErrorRef"));
		}

		#endregion

		/// <summary>
		///	This method must be a replacement to 'MemberwiseClone' which is called during a deep copy.
		///	This must construct an object of the correct type and initialize it like the source object. 
		///</summary>
		/// <param name="newOwner"> owner of the new object</param>
		/// <param name="copyProtocol"> object that maintains the states of the copy operation </param> 
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ClientServerApplicationErrorMapping(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Read from AUTOSAR XML.
		/// </summary>
		/// <param name="node">XML node to read.</param>
		/// <param name="atElement">to specify order of elements.</param>
		/// <param name="protocol">to specify better order of elements.</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XElement childNode;
			if ((childNode = node.Element(XName.Get("FIRST-APPLICATION-ERROR-REF", node.Name.Namespace.ToString()))) != null)
			{
				FirstApplicationErrorRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out string itemRef, out string dest, out uint? index, out string contextRef), itemRef, dest, index, contextRef);
			}
			else if (clearNonSplits && FirstApplicationErrorRef.Value != null)
			{
				FirstApplicationErrorRef.Clear();
			}

			if ((childNode = node.Element(XName.Get("SECOND-APPLICATION-ERROR-REF", node.Name.Namespace.ToString()))) != null)
			{
				SecondApplicationErrorRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out string itemRef, out string dest, out uint? index, out string contextRef), itemRef, dest, index, contextRef);
			}
			else if (clearNonSplits && SecondApplicationErrorRef.Value != null)
			{
				SecondApplicationErrorRef.Clear();
			}
		}

		/// <summary>
		/// Write to AUTOSAR XML.
		/// </summary>
		/// <param name="writer">XML stream writer to use.</param>
		/// <param name="autosarProjectFile">name of the resulting arxml file (for charset).</param>
		/// <param name="writeNonSplits">to write elements that are not part of a split.</param>
		/// <param name="splitKeyList">contains a list of keys used for a split.</param>
		[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (!string.IsNullOrEmpty(FirstApplicationErrorRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(FirstApplicationErrorRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, FirstApplicationErrorRef.AUTOSARReference, "FIRST-APPLICATION-ERROR-REF");
				}
			}

			if (!string.IsNullOrEmpty(SecondApplicationErrorRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SecondApplicationErrorRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, SecondApplicationErrorRef.AUTOSARReference, "SECOND-APPLICATION-ERROR-REF");
				}
			}
		}

		/// <summary>
		/// Base functionality of 'ClearNonSplitProperties'.
		/// </summary>
		/// <param name="splitKeyList">the split key list.</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(FirstApplicationErrorRef))
			{
				FirstApplicationErrorRef.Clear();
			}

			if (!splitKeyList.Contains(SecondApplicationErrorRef))
			{
				SecondApplicationErrorRef.Clear();
			}

		}

		/// <summary>
		/// Checks the non-splits if all content within XML is needed by splitKeyList.
		/// </summary>
		/// <param name="node">XML node to read.</param>
		/// <param name="splitKeyList">contains a list of keys used for a split.</param>
		/// <returns>true if all content within XML is equal to splitKeyList.</returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			if (!splitKeyList.Contains("FIRST-APPLICATION-ERROR-REF") && node.Element(node.Name.Namespace + "FIRST-APPLICATION-ERROR-REF") != null)
			{
				return true;
			}

			if (!splitKeyList.Contains("SECOND-APPLICATION-ERROR-REF") && node.Element(node.Name.Namespace + "SECOND-APPLICATION-ERROR-REF") != null)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Checks the non-splits if all content within the current element is needed by splitKeyList.
		/// </summary>
		/// <param name="splitKeyList">contains a list of keys used for a split.</param>
		/// <returns>true if all current elements are within the given splitKeyList.</returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}

			if (!splitKeyList.Contains(FirstApplicationErrorRef) && FirstApplicationErrorRef.Value != null)
			{
				return true;
			}

			if (!splitKeyList.Contains(SecondApplicationErrorRef) && SecondApplicationErrorRef.Value != null)
			{
				return true;
			}

			return false;
		}
	}
}
#pragma warning restore 1591
