namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	
	[DataContract(IsReference = true)]
	[ContextID(101, 700, 182)]
	public class SenderAnnotation : SenderReceiverAnnotation, ISenderAnnotation
	{
		#region Constructors and Destructors

		#region standard constructor

		[GeneratedCode("AR", "")]
		public SenderAnnotation(BaseElement owner)
            : base(owner)
		{
		}

		#endregion standard constructor

		#region copy constructor

		[GeneratedCode("AR", "")]
		protected SenderAnnotation(SenderAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
		
		#endregion copy constructor
		
		#endregion Constructors and Destructors

		#region Methods

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
		    return new SenderAnnotation(this, newOwner, copyProtocol);
		}

		#endregion Methods
	}
}
