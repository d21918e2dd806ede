using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
	[ContextIDAttribute(101u, 700u, 261u)]
	[DataContract(IsReference=true)]
	public class EcuStateMgrUserNeeds : ServiceNeeds, IEcuStateMgrUserNeeds, IServiceNeeds, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar,
		GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef,
		GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs,
		GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef,
		GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs,
		GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs,
		GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs,
		AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
		Documentation.TextModel.XrefSubtypes.IReferrableRef,
		ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef,
		GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs,
		GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs,
		GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
		CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
		AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef,
		CommonStructure.Implementation.CodeSubtypes.ICallbackHeaderRefs
	{
		[GeneratedCode("AR", "")]
		private static string DefaultName => "EcuStateMgrUserNeeds";

		[GeneratedCode("AR", "")]
		public EcuStateMgrUserNeeds(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[GeneratedCode("AR", "")]
		public EcuStateMgrUserNeeds(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected EcuStateMgrUserNeeds(EcuStateMgrUserNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new EcuStateMgrUserNeeds(this, newOwner, copyProtocol);
		}
	}
}
