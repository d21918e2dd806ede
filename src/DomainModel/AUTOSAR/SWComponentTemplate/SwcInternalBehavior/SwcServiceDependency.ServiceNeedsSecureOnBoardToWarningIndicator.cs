using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using System;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	/// <summary>Needs on Services implemented as part of the SW-C.</summary>
	/// <category>Meta</category>
	/// <exposesConstructorOfMetaClass>true</exposesConstructorOfMetaClass>
	public partial class SwcServiceDependency : Identifiable, ISwcServiceDependency, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar, GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, Documentation.TextModel.XrefSubtypes.IReferrableRef, ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, IAtpClassifier, GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, IAtpFeature, GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, IAtpStructureElement, ISplitCarrier, ISplittable
		#pragma warning restore 1591
	{
		#region Child element DescriptorClasses and DescriptorPropertyDefinitions
		
#pragma warning disable 1591
		new internal partial class ServiceNeedsDescriptor: PropertyDescriptor<IServiceNeeds, ServiceNeeds>, SwcServiceDependencyDescriptors.IServiceNeedsDescriptor 
		{
			#region SetNewXYZ methods defined for optional property if type is part of the substituion group
			
			/// <summary>Creates and returns a new SecureOnBoardCommunicationNeeds object and calls Set with it.</summary>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ISecureOnBoardCommunicationNeeds SetNewSecureOnBoardCommunicationNeeds(bool configure = false)
			{
				ISecureOnBoardCommunicationNeeds result;
				DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewSecureOnBoardCommunicationNeeds(out result, configure));
				
				return result;
			}
			
			/// <summary>Creates and returns a new SecureOnBoardCommunicationNeeds object and calls Set with it.</summary>
			/// <param name="value">Created and set object.</param>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements. <para/>
			/// NOTE: Use this method carefully since the configuration is extremely long running.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult TrySetNewSecureOnBoardCommunicationNeeds(out ISecureOnBoardCommunicationNeeds value, bool configure = false)
			{
				return TrySetNewGeneric<SecureOnBoardCommunicationNeeds, ISecureOnBoardCommunicationNeeds>(() => new SecureOnBoardCommunicationNeeds(Owner), null, out value, configure);
			}
			
			/// <summary>Checks if a new element SecureOnBoardCommunicationNeeds can be created, but does not create it.</summary>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult CheckSetNewSecureOnBoardCommunicationNeeds()
			{
				return CheckSetNewGeneric(null);
			}
			
			/// <summary>Creates and returns a new SupervisedEntityCheckpointNeeds object and calls Set with it.</summary>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ISupervisedEntityCheckpointNeeds SetNewSupervisedEntityCheckpointNeeds(bool configure = false)
			{
				ISupervisedEntityCheckpointNeeds result;
				DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewSupervisedEntityCheckpointNeeds(out result, configure));
				
				return result;
			}
			
			/// <summary>Creates and returns a new SupervisedEntityCheckpointNeeds object and calls Set with it.</summary>
			/// <param name="value">Created and set object.</param>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements. <para/>
			/// NOTE: Use this method carefully since the configuration is extremely long running.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult TrySetNewSupervisedEntityCheckpointNeeds(out ISupervisedEntityCheckpointNeeds value, bool configure = false)
			{
				return TrySetNewGeneric<SupervisedEntityCheckpointNeeds, ISupervisedEntityCheckpointNeeds>(() => new SupervisedEntityCheckpointNeeds(Owner), null, out value, configure);
			}
			
			/// <summary>Checks if a new element SupervisedEntityCheckpointNeeds can be created, but does not create it.</summary>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult CheckSetNewSupervisedEntityCheckpointNeeds()
			{
				return CheckSetNewGeneric(null);
			}
			
			/// <summary>Creates and returns a new SupervisedEntityNeeds object and calls Set with it.</summary>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ISupervisedEntityNeeds SetNewSupervisedEntityNeeds(bool configure = false)
			{
				ISupervisedEntityNeeds result;
				DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewSupervisedEntityNeeds(out result, configure));
				
				return result;
			}
			
			/// <summary>Creates and returns a new SupervisedEntityNeeds object and calls Set with it.</summary>
			/// <param name="value">Created and set object.</param>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements. <para/>
			/// NOTE: Use this method carefully since the configuration is extremely long running.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult TrySetNewSupervisedEntityNeeds(out ISupervisedEntityNeeds value, bool configure = false)
			{
				return TrySetNewGeneric<SupervisedEntityNeeds, ISupervisedEntityNeeds>(() => new SupervisedEntityNeeds(Owner), null, out value, configure);
			}
			
			/// <summary>Checks if a new element SupervisedEntityNeeds can be created, but does not create it.</summary>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult CheckSetNewSupervisedEntityNeeds()
			{
				return CheckSetNewGeneric(null);
			}
			
			/// <summary>Creates and returns a new SyncTimeBaseMgrUserNeeds object and calls Set with it.</summary>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ISyncTimeBaseMgrUserNeeds SetNewSyncTimeBaseMgrUserNeeds(bool configure = false)
			{
				ISyncTimeBaseMgrUserNeeds result;
				DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewSyncTimeBaseMgrUserNeeds(out result, configure));
				
				return result;
			}
			
			/// <summary>Creates and returns a new SyncTimeBaseMgrUserNeeds object and calls Set with it.</summary>
			/// <param name="value">Created and set object.</param>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements. <para/>
			/// NOTE: Use this method carefully since the configuration is extremely long running.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult TrySetNewSyncTimeBaseMgrUserNeeds(out ISyncTimeBaseMgrUserNeeds value, bool configure = false)
			{
				return TrySetNewGeneric<SyncTimeBaseMgrUserNeeds, ISyncTimeBaseMgrUserNeeds>(() => new SyncTimeBaseMgrUserNeeds(Owner), null, out value, configure);
			}
			
			/// <summary>Checks if a new element SyncTimeBaseMgrUserNeeds can be created, but does not create it.</summary>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult CheckSetNewSyncTimeBaseMgrUserNeeds()
			{
				return CheckSetNewGeneric(null);
			}
			
			/// <summary>Creates and returns a new V2xDataManagerNeeds object and calls Set with it.</summary>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public IV2xDataManagerNeeds SetNewV2xDataManagerNeeds(bool configure = false)
			{
				IV2xDataManagerNeeds result;
				DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewV2xDataManagerNeeds(out result, configure));
				
				return result;
			}
			
			/// <summary>Creates and returns a new V2xDataManagerNeeds object and calls Set with it.</summary>
			/// <param name="value">Created and set object.</param>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements. <para/>
			/// NOTE: Use this method carefully since the configuration is extremely long running.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult TrySetNewV2xDataManagerNeeds(out IV2xDataManagerNeeds value, bool configure = false)
			{
				return TrySetNewGeneric<V2xDataManagerNeeds, IV2xDataManagerNeeds>(() => new V2xDataManagerNeeds(Owner), null, out value, configure);
			}
			
			/// <summary>Checks if a new element V2xDataManagerNeeds can be created, but does not create it.</summary>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult CheckSetNewV2xDataManagerNeeds()
			{
				return CheckSetNewGeneric(null);
			}
			
			/// <summary>Creates and returns a new V2xFacUserNeeds object and calls Set with it.</summary>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public IV2xFacUserNeeds SetNewV2xFacUserNeeds(bool configure = false)
			{
				IV2xFacUserNeeds result;
				DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewV2xFacUserNeeds(out result, configure));
				
				return result;
			}
			
			/// <summary>Creates and returns a new V2xFacUserNeeds object and calls Set with it.</summary>
			/// <param name="value">Created and set object.</param>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements. <para/>
			/// NOTE: Use this method carefully since the configuration is extremely long running.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult TrySetNewV2xFacUserNeeds(out IV2xFacUserNeeds value, bool configure = false)
			{
				return TrySetNewGeneric<V2xFacUserNeeds, IV2xFacUserNeeds>(() => new V2xFacUserNeeds(Owner), null, out value, configure);
			}
			
			/// <summary>Checks if a new element V2xFacUserNeeds can be created, but does not create it.</summary>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult CheckSetNewV2xFacUserNeeds()
			{
				return CheckSetNewGeneric(null);
			}
			
			/// <summary>Creates and returns a new V2xMUserNeeds object and calls Set with it.</summary>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public IV2xMUserNeeds SetNewV2xMUserNeeds(bool configure = false)
			{
				IV2xMUserNeeds result;
				DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewV2xMUserNeeds(out result, configure));
				
				return result;
			}
			
			/// <summary>Creates and returns a new V2xMUserNeeds object and calls Set with it.</summary>
			/// <param name="value">Created and set object.</param>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements. <para/>
			/// NOTE: Use this method carefully since the configuration is extremely long running.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult TrySetNewV2xMUserNeeds(out IV2xMUserNeeds value, bool configure = false)
			{
				return TrySetNewGeneric<V2xMUserNeeds, IV2xMUserNeeds>(() => new V2xMUserNeeds(Owner), null, out value, configure);
			}
			
			/// <summary>Checks if a new element V2xMUserNeeds can be created, but does not create it.</summary>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult CheckSetNewV2xMUserNeeds()
			{
				return CheckSetNewGeneric(null);
			}
			
			/// <summary>Creates and returns a new VendorSpecificServiceNeeds object and calls Set with it.</summary>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public IVendorSpecificServiceNeeds SetNewVendorSpecificServiceNeeds(bool configure = false)
			{
				IVendorSpecificServiceNeeds result;
				DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewVendorSpecificServiceNeeds(out result, configure));
				
				return result;
			}
			
			/// <summary>Creates and returns a new VendorSpecificServiceNeeds object and calls Set with it.</summary>
			/// <param name="value">Created and set object.</param>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements. <para/>
			/// NOTE: Use this method carefully since the configuration is extremely long running.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult TrySetNewVendorSpecificServiceNeeds(out IVendorSpecificServiceNeeds value, bool configure = false)
			{
				return TrySetNewGeneric<VendorSpecificServiceNeeds, IVendorSpecificServiceNeeds>(() => new VendorSpecificServiceNeeds(Owner), null, out value, configure);
			}
			
			/// <summary>Checks if a new element VendorSpecificServiceNeeds can be created, but does not create it.</summary>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult CheckSetNewVendorSpecificServiceNeeds()
			{
				return CheckSetNewGeneric(null);
			}
			
			/// <summary>Creates and returns a new WarningIndicatorRequestedBitNeeds object and calls Set with it.</summary>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public IWarningIndicatorRequestedBitNeeds SetNewWarningIndicatorRequestedBitNeeds(bool configure = false)
			{
				IWarningIndicatorRequestedBitNeeds result;
				DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewWarningIndicatorRequestedBitNeeds(out result, configure));
				
				return result;
			}
			
			/// <summary>Creates and returns a new WarningIndicatorRequestedBitNeeds object and calls Set with it.</summary>
			/// <param name="value">Created and set object.</param>
			/// <param name="configure">
			/// Configures the new element if set to <c>true</c>. What kind of elements are taken into account
			/// for the configuration are depending on settings in \Tools \ Options \ Projectmanagement \
			/// Behaviour on creation of new elements. <para/>
			/// NOTE: Use this method carefully since the configuration is extremely long running.
			/// </param>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult TrySetNewWarningIndicatorRequestedBitNeeds(out IWarningIndicatorRequestedBitNeeds value, bool configure = false)
			{
				return TrySetNewGeneric<WarningIndicatorRequestedBitNeeds, IWarningIndicatorRequestedBitNeeds>(() => new WarningIndicatorRequestedBitNeeds(Owner), null, out value, configure);
			}
			
			/// <summary>Checks if a new element WarningIndicatorRequestedBitNeeds can be created, but does not create it.</summary>
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public EntityFoundation.Core.ElementCheckResult CheckSetNewWarningIndicatorRequestedBitNeeds()
			{
				return CheckSetNewGeneric(null);
			}
			#endregion
		
		#pragma warning disable 1591
			public ServiceNeedsDescriptor()
				: base()
			{
			}
			private object CreateBswMgrNeeds()
			{return	SetNewBswMgrNeeds( false );}
			private object CreateComMgrUserNeeds()
			{return	SetNewComMgrUserNeeds( false );}
			private object CreateCryptoCertificateKeySlotNeeds()
			{return	SetNewCryptoCertificateKeySlotNeeds( false );}
			private object CreateCryptoKeyManagementNeeds()
			{return	SetNewCryptoKeyManagementNeeds( false );}
			private object CreateCryptoServiceJobNeeds()
			{return	SetNewCryptoServiceJobNeeds( false );}
			private object CreateCryptoServiceNeeds()
			{return	SetNewCryptoServiceNeeds( false );}
			private object CreateDiagnosticClearConditionNeeds()
			{return	SetNewDiagnosticClearConditionNeeds( false );}
			private object CreateDiagnosticCommunicationManagerNeeds()
			{return	SetNewDiagnosticCommunicationManagerNeeds( false );}
			private object CreateDiagnosticComponentNeeds()
			{return	SetNewDiagnosticComponentNeeds( false );}
			private object CreateDiagnosticControlNeeds()
			{return	SetNewDiagnosticControlNeeds( false );}
			private object CreateDiagnosticEnableConditionNeeds()
			{return	SetNewDiagnosticEnableConditionNeeds( false );}
			private object CreateDiagnosticEventInfoNeeds()
			{return	SetNewDiagnosticEventInfoNeeds( false );}
			private object CreateDiagnosticEventManagerNeeds()
			{return	SetNewDiagnosticEventManagerNeeds( false );}
			private object CreateDiagnosticEventNeeds()
			{return	SetNewDiagnosticEventNeeds( false );}
			private object CreateDiagnosticGenericUdsNeeds()
			{return	SetNewDiagnosticGenericUdsNeeds( false );}
			private object CreateDiagnosticIndicatorNeeds()
			{return	SetNewDiagnosticIndicatorNeeds( false );}
			private object CreateDiagnosticIoControlNeeds()
			{return	SetNewDiagnosticIoControlNeeds( false );}
			private object CreateDiagnosticOperationCycleNeeds()
			{return	SetNewDiagnosticOperationCycleNeeds( false );}
			private object CreateDiagnosticRequestFileTransferNeeds()
			{return	SetNewDiagnosticRequestFileTransferNeeds( false );}
			private object CreateDiagnosticRoutineNeeds()
			{return	SetNewDiagnosticRoutineNeeds( false );}
			private object CreateDiagnosticStorageConditionNeeds()
			{return	SetNewDiagnosticStorageConditionNeeds( false );}
			private object CreateDiagnosticUploadDownloadNeeds()
			{return	SetNewDiagnosticUploadDownloadNeeds( false );}
			private object CreateDiagnosticValueNeeds()
			{return	SetNewDiagnosticValueNeeds( false );}
			private object CreateDiagnosticsCommunicationSecurityNeeds()
			{return	SetNewDiagnosticsCommunicationSecurityNeeds( false );}
			private object CreateDltUserNeeds()
			{return	SetNewDltUserNeeds( false );}
			private object CreateDoIpActivationLineNeeds()
			{return	SetNewDoIpActivationLineNeeds( false );}
			private object CreateDoIpGidNeeds()
			{return	SetNewDoIpGidNeeds( false );}
			private object CreateDoIpGidSynchronizationNeeds()
			{return	SetNewDoIpGidSynchronizationNeeds( false );}
			private object CreateDoIpPowerModeStatusNeeds()
			{return	SetNewDoIpPowerModeStatusNeeds( false );}
			private object CreateDoIpRoutingActivationAuthenticationNeeds()
			{return	SetNewDoIpRoutingActivationAuthenticationNeeds( false );}
			private object CreateDoIpRoutingActivationConfirmationNeeds()
			{return	SetNewDoIpRoutingActivationConfirmationNeeds( false );}
		#pragma warning restore 1591
		}
		#pragma warning restore 1591
		
		#endregion
	}
}
