/*
 * Gives the service-needs property descriptor of SwcServiceDependency one factory method per kind
 * of service need, each reachable through the
 * SwcServiceDependencyDescriptors.IServiceNeedsDescriptor interface. Every factory does the same
 * thing: it calls the SetNew method whose name carries the same suffix, passes the literal false,
 * and returns that call's result typed as object. No state is kept here, and the factories can be
 * called in any order. Any state change comes from the SetNew methods, not from this code.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;

    public partial class SwcServiceDependency : Identifiable, ISwcServiceDependency
    {
        internal partial class ServiceNeedsDescriptor : PropertyDescriptor<IServiceNeeds, ServiceNeeds>, SwcServiceDependencyDescriptors.IServiceNeedsDescriptor
        {
            /// <summary>
            /// These members are explicit interface implementations, so they can only be called
            /// through a reference typed as
            /// SwcServiceDependencyDescriptors.IServiceNeedsDescriptor, not through
            /// ServiceNeedsDescriptor itself. The object return type means callers must cast the
            /// result to the concrete needs type they expect.
            /// </summary>
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateDtcStatusChangeNotificationNeeds()
            {
                // The result is passed straight back with no null check or cast, so whatever
                // SetNewDtcStatusChangeNotificationNeeds returns, including null, reaches the
                // caller unchanged.
                return this.SetNewDtcStatusChangeNotificationNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateEcuStateMgrUserNeeds()
            {
                // Every factory in this class passes the same literal false. Changing the argument
                // in one factory would make that kind of need behave differently from the others
                // when created through the interface.
                return this.SetNewEcuStateMgrUserNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateErrorTracerNeeds()
            {
                // The Create name and the SetNew name share the suffix ErrorTracerNeeds. Keeping
                // this one-to-one pairing is how a reader finds the method that does the real work
                // for each factory.
                return this.SetNewErrorTracerNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateFunctionInhibitionAvailabilityNeeds()
            {
                return this.SetNewFunctionInhibitionAvailabilityNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateFunctionInhibitionNeeds()
            {
                // FunctionInhibitionNeeds and FunctionInhibitionAvailabilityNeeds just above are
                // separate kinds with separate SetNew methods. Calling one factory does not call
                // the other.
                return this.SetNewFunctionInhibitionNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateFurtherActionByteNeeds()
            {
                return this.SetNewFurtherActionByteNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateGlobalSupervisionNeeds()
            {
                return this.SetNewGlobalSupervisionNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateHardwareTestNeeds()
            {
                return this.SetNewHardwareTestNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateIdsMgrCustomTimestampNeeds()
            {
                // IdsMgrCustomTimestampNeeds and IdsMgrNeeds below are separate factories, even
                // though one name is the other with extra words. Each one forwards only to its own
                // SetNew method.
                return this.SetNewIdsMgrCustomTimestampNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateIdsMgrNeeds()
            {
                return this.SetNewIdsMgrNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateIndicatorStatusNeeds()
            {
                return this.SetNewIndicatorStatusNeeds(false);
            }
            
            /// <summary>
            /// The suffix here is J1939DcmDm19Support, with no Needs ending. The factory still
            /// follows the same rule and forwards to SetNewJ1939DcmDm19Support with that exact
            /// suffix.
            /// </summary>
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateJ1939DcmDm19Support()
            {
                return this.SetNewJ1939DcmDm19Support(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateJ1939RmIncomingRequestServiceNeeds()
            {
                // The incoming and outgoing J1939 request factories differ only in the SetNew
                // method they call. Swapping the two calls would create the wrong direction
                // without any compile error, because both return object.
                return this.SetNewJ1939RmIncomingRequestServiceNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateJ1939RmOutgoingRequestServiceNeeds()
            {
                return this.SetNewJ1939RmOutgoingRequestServiceNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateNvBlockNeeds()
            {
                // For example, code holding the interface calls CreateNvBlockNeeds(). That runs
                // SetNewNvBlockNeeds(false), and the caller gets back the same reference that call
                // produced, typed as object.
                return this.SetNewNvBlockNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateObdControlServiceNeeds()
            {
                return this.SetNewObdControlServiceNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateObdInfoServiceNeeds()
            {
                return this.SetNewObdInfoServiceNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateObdMonitorServiceNeeds()
            {
                return this.SetNewObdMonitorServiceNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateObdPidServiceNeeds()
            {
                // The OBD factories from ObdControlServiceNeeds through ObdRatioServiceNeeds each
                // forward to a different SetNew method. Because every factory returns object, a
                // mix-up between them would only show up at run time, when a caller casts the
                // result.
                return this.SetNewObdPidServiceNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateObdRatioDenominatorNeeds()
            {
                return this.SetNewObdRatioDenominatorNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateObdRatioServiceNeeds()
            {
                return this.SetNewObdRatioServiceNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateSecureOnBoardCommunicationNeeds()
            {
                // Like every factory here, this one adds no validation or exception handling. If
                // SetNewSecureOnBoardCommunicationNeeds throws, the exception reaches the
                // interface caller directly.
                return this.SetNewSecureOnBoardCommunicationNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateSupervisedEntityCheckpointNeeds()
            {
                return this.SetNewSupervisedEntityCheckpointNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateSupervisedEntityNeeds()
            {
                // SupervisedEntityNeeds and SupervisedEntityCheckpointNeeds just above are
                // separate kinds. Each has its own factory and its own SetNew call.
                return this.SetNewSupervisedEntityNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateSyncTimeBaseMgrUserNeeds()
            {
                return this.SetNewSyncTimeBaseMgrUserNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateV2xDataManagerNeeds()
            {
                // The three V2x factories, for V2xDataManagerNeeds, V2xFacUserNeeds and
                // V2xMUserNeeds, each forward only to the SetNew method with their own suffix.
                return this.SetNewV2xDataManagerNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateV2xFacUserNeeds()
            {
                return this.SetNewV2xFacUserNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateV2xMUserNeeds()
            {
                return this.SetNewV2xMUserNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateVendorSpecificServiceNeeds()
            {
                // VendorSpecificServiceNeeds is created like every other kind: one call to its
                // SetNew method with false, and the result returned as object.
                return this.SetNewVendorSpecificServiceNeeds(false);
            }
            
            [CodeGenerationIgnore]
            object SwcServiceDependencyDescriptors.IServiceNeedsDescriptor.CreateWarningIndicatorRequestedBitNeeds()
            {
                // A new kind of service need added to the interface needs a matching factory of
                // the same shape: an explicit implementation, the same attribute, a call to its
                // SetNew method with false, and the result returned as object.
                return this.SetNewWarningIndicatorRequestedBitNeeds(false);
            }
        }
    }
}
