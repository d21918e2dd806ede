using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
	// Source file for AR class RPortInCompositionInstanceRef.
	[GeneratedCode("AR", "")]
	[DataContract(IsReference=true)]
	[ContextIDAttribute(101,700,224)]
	public class RPortInCompositionInstanceRef : PortInCompositionTypeInstanceRef, IRPortInCompositionInstanceRef
	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
		private ARPropertyDescriptor<ISwComponentPrototype> contextComponentRefDescriptor;
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
		private ARPropertyDescriptor<RPortInCompositionInstanceRefSubtypes.ITargetRPortRef> targetRPortRefDescriptor;

		[GeneratedCode("AR", "")]
		public RPortInCompositionInstanceRef(BaseElement owner) 
			: base(owner)
		{	
		}

		[GeneratedCode("AR", "")]
		protected RPortInCompositionInstanceRef(RPortInCompositionInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
			: base(source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<ISwComponentPrototype> ContextComponentRef
		{
			get
			{
				contextComponentRefDescriptor = contextComponentRefDescriptor ?? new ARPropertyDescriptor<ISwComponentPrototype>();
				if (contextComponentRefDescriptor.IsInitialized == false)
					{contextComponentRefDescriptor.Initialize(this, ContextComponentRefStatic, true, false, false, false, null, null);}
				return contextComponentRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic ContextComponentRefStatic
		{
			get
			{
				IPropertyDescriptorStatic tmp = RPortInCompositionInstanceRefStatic.ContextComponentRef;
				if (tmp == null)
				{
					tmp = new PropertyDescriptorStatic( "ContextComponentRef");
					RPortInCompositionInstanceRefStatic.ContextComponentRef = tmp;
				}
				return tmp;
			}
		}

		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<RPortInCompositionInstanceRefSubtypes.ITargetRPortRef> TargetRPortRef
		{
			get
			{
				targetRPortRefDescriptor = targetRPortRefDescriptor ?? new ARPropertyDescriptor<RPortInCompositionInstanceRefSubtypes.ITargetRPortRef>();
				if (targetRPortRefDescriptor.IsInitialized == false)
					{targetRPortRefDescriptor.Initialize(this, TargetRPortRefStatic, true, false, false, false, null, null);}
				return targetRPortRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic TargetRPortRefStatic
		{
			get
			{
				IPropertyDescriptorStatic tmp = RPortInCompositionInstanceRefStatic.TargetRPortRef;
				if (tmp == null)
				{
					tmp = new PropertyDescriptorStatic( "TargetRPortRef");
					RPortInCompositionInstanceRefStatic.TargetRPortRef = tmp;
				}
				return tmp;
			}
		}

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new RPortInCompositionInstanceRef(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement element = null;
			
			element = node.Element(node.Name.Namespace + "CONTEXT-COMPONENT-REF");
			if (element != null)
			{
				ContextComponentRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out var value0, out var value1, out var value2, out var value3), value0, value1, value2, value3);
			}
			else if (clearNonSplits == true)
			{
				if (ContextComponentRef.Value != null)
				{
					ContextComponentRef.Clear();
				}
			}
			element = node.Element(node.Name.Namespace + "TARGET-R-PORT-REF");
			if (element != null)
			{
				TargetRPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out var value0, out var value1, out var value2, out var value3), value0, value1, value2, value3);
			}
			else if (clearNonSplits == true)
			{
				if (TargetRPortRef.Value != null)
				{
					TargetRPortRef.Clear();
				}
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (!string.IsNullOrEmpty(ContextComponentRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(ContextComponentRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, ContextComponentRef.AUTOSARReference, "CONTEXT-COMPONENT-REF");
				}
			}
			if (!string.IsNullOrEmpty(TargetRPortRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(TargetRPortRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, TargetRPortRef.AUTOSARReference, "TARGET-R-PORT-REF");
				}
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(ContextComponentRef))
			{
				ContextComponentRef.Clear();
			}
			if (!splitKeyList.Contains(TargetRPortRef))
			{
				TargetRPortRef.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
				return true;
			if (!splitKeyList.Contains("CONTEXT-COMPONENT-REF"))
			{
				if (node.Element(node.Name.Namespace + "CONTEXT-COMPONENT-REF") != null)
					return true;
			}
			if (!splitKeyList.Contains("TARGET-R-PORT-REF"))
			{
				if (node.Element(node.Name.Namespace + "TARGET-R-PORT-REF") != null)
					return true;
			}
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
				return true;
			if (!splitKeyList.Contains(ContextComponentRef))
			{
				if (ContextComponentRef.Value != null)
					return true;
			}
			if (!splitKeyList.Contains(TargetRPortRef))
			{
				if (TargetRPortRef.Value != null)
					return true;
			}
			return false;
		}

		public override IPortPrototype GetPortPrototype()
		{
			return TargetRPortRef.Value;
		}
		
		internal override ObjectReferenceState GetPortReference()
		{
			return TargetRPortRef.AUTOSARReference;
		}
		
		public override ISwComponentPrototype GetComponentPrototype()
		{
			return ContextComponentRef.Value;
		}
		
	}
}
