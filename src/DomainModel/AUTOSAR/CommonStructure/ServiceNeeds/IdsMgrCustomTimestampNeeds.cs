#nullable disable
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.CodeSubtypes;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
	/// <summary>
	///  *“This interface is used to provide a custom time stamps to the IdsM in real time.”
	/// </summary>
	[ContextIDAttribute(101, 700, 1032)]
	[DataContract(IsReference = true)]
	public class IdsMgrCustomTimestampNeeds : ServiceNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrCustomTimestampNeeds
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the IdsMgrCustomTimestampNeeds class.
		/// </summary>
		///
		/// <param name="owner">The owner of the new instance.</param>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]		
		public IdsMgrCustomTimestampNeeds(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
		private static string DefaultName
		{ get { return "IdsMgrCustomTimestampNeeds"; } }

		/// <summary>
		/// Initializes a new instance of the IdsMgrCustomTimestampNeeds class.
		/// </summary>
		///
		/// <param name="name">A string for the element name.</param><param name="owner">The owner of the new instance.</param>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]		
		public IdsMgrCustomTimestampNeeds(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]		
		protected IdsMgrCustomTimestampNeeds(IdsMgrCustomTimestampNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		#region CreateElementForCopy
		[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]		
		override public BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new IdsMgrCustomTimestampNeeds(this, newOwner, copyProtocol);
		}
		#endregion
	}
}
