using System.CodeDom.Compiler;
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
	// Source file for AR class PortInCompositionTypeInstanceRef.
	[GeneratedCode("AR", "")]
	[DataContract(IsReference=true)]
	[ContextIDAttribute(101,700,215)]
	public abstract class PortInCompositionTypeInstanceRef : ARObject, IPortInCompositionTypeInstanceRef
	{
		[GeneratedCode("AR", "")]
		public PortInCompositionTypeInstanceRef(BaseElement owner) 
			: base(owner)
		{	
		}

		[GeneratedCode("AR", "")]
		protected PortInCompositionTypeInstanceRef(PortInCompositionTypeInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
			: base(source, newOwner, copyProtocol)
		{
		}

		public abstract  IPortPrototype GetPortPrototype();

		internal abstract ObjectReferenceState GetPortReference();

		public abstract ISwComponentPrototype GetComponentPrototype();

	}
}
