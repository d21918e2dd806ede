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
	// Source file for AR class PPortInCompositionInstanceRef.
	[GeneratedCode("AR", "")]
	[DataContract(IsReference=true)]
	[ContextIDAttribute(101,700,214)]
	public class PPortInCompositionInstanceRef : PortInCompositionTypeInstanceRef, IPPortInCompositionInstanceRef
	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
		private ARPropertyDescriptor<ISwComponentPrototype> contextComponentRefDescriptor;
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
		private ARPropertyDescriptor<PPortInCompositionInstanceRefSubtypes.ITargetPPortRef> targetPPortRefDescriptor;

		[GeneratedCode("AR", "")]
		public PPortInCompositionInstanceRef(BaseElement owner) 
			: base(owner)
		{	
		}

		[GeneratedCode("AR", "")]
		protected PPortInCompositionInstanceRef(PPortInCompositionInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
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
				IPropertyDescriptorStatic tmp = PPortInCompositionInstanceRefStatic.ContextComponentRef;
				if (tmp == null)
				{
					tmp = new PropertyDescriptorStatic( "ContextComponentRef");
					PPortInCompositionInstanceRefStatic.ContextComponentRef = tmp;
				}
				return tmp;
			}
		}

		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<PPortInCompositionInstanceRefSubtypes.ITargetPPortRef> TargetPPortRef
		{
			get
			{
				targetPPortRefDescriptor = targetPPortRefDescriptor ?? new ARPropertyDescriptor<PPortInCompositionInstanceRefSubtypes.ITargetPPortRef>();
				if (targetPPortRefDescriptor.IsInitialized == false)
					{targetPPortRefDescriptor.Initialize(this, TargetPPortRefStatic, true, false, false, false, null, null);}
				return targetPPortRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic TargetPPortRefStatic
		{
			get
			{
				IPropertyDescriptorStatic tmp = PPortInCompositionInstanceRefStatic.TargetPPortRef;
				if (tmp == null)
				{
					tmp = new PropertyDescriptorStatic( "TargetPPortRef");
					PPortInCompositionInstanceRefStatic.TargetPPortRef = tmp;
				}
				return tmp;
			}
		}

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new PPortInCompositionInstanceRef(this, newOwner, copyProtocol);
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
			element = node.Element(node.Name.Namespace + "TARGET-P-PORT-REF");
			if (element != null)
			{
				TargetPPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out var value0, out var value1, out var value2, out var value3), value0, value1, value2, value3);
			}
			else if (clearNonSplits == true)
			{
				if (TargetPPortRef.Value != null)
				{
					TargetPPortRef.Clear();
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
			if (!string.IsNullOrEmpty(TargetPPortRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(TargetPPortRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, TargetPPortRef.AUTOSARReference, "TARGET-P-PORT-REF");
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
			if (!splitKeyList.Contains(TargetPPortRef))
			{
				TargetPPortRef.Clear();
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
			if (!splitKeyList.Contains("TARGET-P-PORT-REF"))
			{
				if (node.Element(node.Name.Namespace + "TARGET-P-PORT-REF") != null)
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
			if (!splitKeyList.Contains(TargetPPortRef))
			{
				if (TargetPPortRef.Value != null)
					return true;
			}
			return false;
		}

		public override IPortPrototype GetPortPrototype()
		{
			return TargetPPortRef.Value;
		}
		
		internal override ObjectReferenceState GetPortReference()
		{
			return TargetPPortRef.AUTOSARReference;
		}
		
		public override ISwComponentPrototype GetComponentPrototype()
		{
			return ContextComponentRef.Value;
		}
		
	}
}
