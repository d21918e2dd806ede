using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using Autosar = torneTec.ZalmeRa.DomainModel.AUTOSAR;
#pragma warning restore 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds
{
	/// <summary>
	/// Represents AUTOSAR "DiagnosticClearConditionNeeds".
	/// </summary>
	[ContextIDAttribute(101, 700, 1020)]
	[DataContract(IsReference=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
	public class DiagnosticClearConditionNeeds
		: torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticCapabilityElement
		, IDiagnosticClearConditionNeeds
	{
		[GeneratedCode("AR", "")]
		static private string DefaultName
		{
			get
			{
				return nameof(DiagnosticClearConditionNeeds);
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DiagnosticClearConditionNeeds"/> class with the specified owner.
		/// </summary>
		/// <param name="owner">The owner element.</param>
		[GeneratedCode("AR", "")] 
		public DiagnosticClearConditionNeeds(BaseElement owner) : this (ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DiagnosticClearConditionNeeds"/> class with the specified name and owner.
		/// </summary>
		/// <param name="name">The element's name.</param>
		/// <param name="owner">The owner element.</param>
		[GeneratedCode("AR", "")] 
		public DiagnosticClearConditionNeeds(string name, BaseElement owner) : base(name,owner)
		{
		}

		/// <summary>
		/// Initializes a new <see cref="DiagnosticClearConditionNeeds"/> instance.
		/// </summary>
		/// <param name="source">The source instance for making a copy.</param>
		/// <param name="newOwner">The new owner</param>
		/// <param name="copyProtocol">The copy protocol</param>
		[GeneratedCode("AR", "")]
		protected DiagnosticClearConditionNeeds(DiagnosticClearConditionNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Creates a copied instance of the <see cref="DiagnosticClearConditionNeeds"/> source.
		/// </summary>
		/// <param name="newOwner">The new owner.</param>
		/// <param name="copyProtocol">The copy protocol</param>
		/// <returns>The created instance.</returns>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) => new DiagnosticClearConditionNeeds(this,newOwner, copyProtocol);

	}
}
