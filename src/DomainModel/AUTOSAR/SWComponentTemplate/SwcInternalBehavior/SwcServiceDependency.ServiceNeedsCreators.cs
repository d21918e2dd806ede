/*
 * Supplies the concrete service needs kinds that the ServiceNeeds property of SwcServiceDependency
 * can take, through the GetCreators override of its nested descriptor. Each entry pairs one
 * interface type with a factory delegate and a set-check delegate, and hands them to whatever
 * enumerates the sequence. The check methods shown further on, from
 * CheckSetNewDoIpRoutingActivationConfirmationNeeds through CheckSetNewIdsMgrNeeds, each make the
 * same CheckSetNewGeneric(null) call on the base descriptor, with nothing specific to the kind.
 * Adding a kind requires its Create and CheckSetNew members on the descriptor, because the
 * delegates bind them by name, plus one entry here at its sorted place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
  /// <summary>
  /// Define a service dependency.
  /// </summary>
  public partial class SwcServiceDependency : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable, ISwcServiceDependency
  {
    #region Descriptors

    internal partial class ServiceNeedsDescriptor : PropertyDescriptor<CommonStructure.ServiceNeeds.IServiceNeeds,CommonStructure.ServiceNeeds.ServiceNeeds>, SwcServiceDependencyDescriptors.IServiceNeedsDescriptor
    {
      #pragma warning disable 168

      /// <summary>
      /// Lists every kind of service needs that may be stored in this single-valued property, each
      /// as a triple of interface type, factory and set check. Being an iterator, the body runs
      /// only when the sequence is enumerated, and again on every enumeration, so each pass builds
      /// fresh CreationDelegate objects. The factories and checks are only bound here, never
      /// called.
      /// </summary>
      protected override IEnumerable<ICreationDelegate> GetCreators()
      {
        // Entries follow ordinal order of the interface's simple name, whatever its namespace, so
        // a new kind goes where its name sorts. The type, factory and check in one entry must name
        // the same kind. Nothing here checks that the factory's result implements the listed type,
        // or that the check belongs to that factory.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IBswMgrNeeds), (new Func<object>(CreateBswMgrNeeds)), (new Func<ElementCheckResult>(CheckSetNewBswMgrNeeds)));

        // ComMgrUser follows BswMgr because the first letters differ and 'C' sorts after 'B'. Like
        // every entry up to the DoIp block, both delegates bind a method of this descriptor
        // directly by its name.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IComMgrUserNeeds), (new Func<object>(CreateComMgrUserNeeds)), (new Func<ElementCheckResult>(CheckSetNewComMgrUserNeeds)));

        // This kind comes from the AdaptivePlatform namespace rather than CommonStructure, yet it
        // keeps its place by name among the Crypto entries.
        yield return new CreationDelegate(typeof(AdaptivePlatform.ApplicationDesign.CryptoDesign.ICryptoCertificateKeySlotNeeds), (new Func<object>(CreateCryptoCertificateKeySlotNeeds)), (new Func<ElementCheckResult>(CheckSetNewCryptoCertificateKeySlotNeeds)));

        // This name shares the Crypto prefix with the certificate key slot entry above. The next
        // letter decides the order, and 'K' sorts after 'C'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.ICryptoKeyManagementNeeds), (new Func<object>(CreateCryptoKeyManagementNeeds)), (new Func<ElementCheckResult>(CheckSetNewCryptoKeyManagementNeeds)));

        // CryptoServiceJob comes before CryptoServiceNeeds because, after the shared CryptoService
        // prefix, 'J' sorts before 'N'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.ICryptoServiceJobNeeds), (new Func<object>(CreateCryptoServiceJobNeeds)), (new Func<ElementCheckResult>(CheckSetNewCryptoServiceJobNeeds)));

        // This entry closes the Crypto block, since the next name starts with 'D', which sorts
        // after every name beginning with 'C'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.ICryptoServiceNeeds), (new Func<object>(CreateCryptoServiceNeeds)), (new Func<ElementCheckResult>(CheckSetNewCryptoServiceNeeds)));

        // Another AdaptivePlatform kind, placed by name at the start of the Diagnostic block.
        yield return new CreationDelegate(typeof(AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticClearConditionNeeds), (new Func<object>(CreateDiagnosticClearConditionNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticClearConditionNeeds)));

        // After the shared DiagnosticC prefix, the 'o' in Communication sorts after the 'l' in
        // Clear, so this entry follows the AdaptivePlatform clear condition kind.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticCommunicationManagerNeeds), (new Func<object>(CreateDiagnosticCommunicationManagerNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticCommunicationManagerNeeds)));

        // DiagnosticComponent and DiagnosticCommunication share DiagnosticCom, and then 'p' sorts
        // after 'm'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticComponentNeeds), (new Func<object>(CreateDiagnosticComponentNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticComponentNeeds)));

        // DiagnosticControl follows the pair above because, after DiagnosticCo, 'n' sorts after
        // 'm'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticControlNeeds), (new Func<object>(CreateDiagnosticControlNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticControlNeeds)));

        // This entry starts the DiagnosticE group, because 'E' sorts after 'C' at the first
        // position where the names differ.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticEnableConditionNeeds), (new Func<object>(CreateDiagnosticEnableConditionNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticEnableConditionNeeds)));

        // After DiagnosticE, the 'v' in Event sorts after the 'n' in Enable, so the three Event
        // kinds follow here.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticEventInfoNeeds), (new Func<object>(CreateDiagnosticEventInfoNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticEventInfoNeeds)));

        // Among the DiagnosticEvent kinds, the letter after the shared prefix decides the order:
        // Info 'I', then Manager 'M', then Needs 'N'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticEventManagerNeeds), (new Func<object>(CreateDiagnosticEventManagerNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticEventManagerNeeds)));

        // DiagnosticEventNeeds is the last of the Event kinds because 'N' sorts after 'M'. A bare
        // Needs suffix gets no special rank; only its letters count.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticEventNeeds), (new Func<object>(CreateDiagnosticEventNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticEventNeeds)));

        // This entry and the next are AdaptivePlatform kinds, sitting by name among the
        // CommonStructure diagnostic kinds.
        yield return new CreationDelegate(typeof(AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticGenericUdsNeeds), (new Func<object>(CreateDiagnosticGenericUdsNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticGenericUdsNeeds)));

        // DiagnosticIndicator follows DiagnosticGenericUds because 'I' sorts after 'G'.
        yield return new CreationDelegate(typeof(AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticIndicatorNeeds), (new Func<object>(CreateDiagnosticIndicatorNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticIndicatorNeeds)));

        // After DiagnosticI, the 'o' in Io sorts after the 'n' in Indicator, so this
        // CommonStructure kind comes right after the AdaptivePlatform one.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticIoControlNeeds), (new Func<object>(CreateDiagnosticIoControlNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticIoControlNeeds)));

        // OperationCycle comes next because 'O' sorts after 'I' at the first letter where the
        // names differ.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticOperationCycleNeeds), (new Func<object>(CreateDiagnosticOperationCycleNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticOperationCycleNeeds)));

        // RequestFileTransfer and Routine share DiagnosticR. Then 'e' sorts before 'o', so the
        // file transfer kind comes first.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticRequestFileTransferNeeds), (new Func<object>(CreateDiagnosticRequestFileTransferNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticRequestFileTransferNeeds)));

        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticRoutineNeeds), (new Func<object>(CreateDiagnosticRoutineNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticRoutineNeeds)));

        // StorageCondition follows the R kinds because 'S' sorts after 'R'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticStorageConditionNeeds), (new Func<object>(CreateDiagnosticStorageConditionNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticStorageConditionNeeds)));

        // UploadDownload follows StorageCondition because 'U' sorts after 'S'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticUploadDownloadNeeds), (new Func<object>(CreateDiagnosticUploadDownloadNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticUploadDownloadNeeds)));

        // Value is the last name here with an uppercase letter after Diagnostic, since 'V' sorts
        // after 'U'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticValueNeeds), (new Func<object>(CreateDiagnosticValueNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticValueNeeds)));

        // Ordinal comparison puts "Diagnostics" after "DiagnosticValue" because lowercase letters
        // sort after uppercase ones. That is why this entry closes the Diagnostic block.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDiagnosticsCommunicationSecurityNeeds), (new Func<object>(CreateDiagnosticsCommunicationSecurityNeeds)), (new Func<ElementCheckResult>(CheckSetNewDiagnosticsCommunicationSecurityNeeds)));

        // Dlt follows the Diagnostic block because, after the shared 'D', 'l' sorts after 'i'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDltUserNeeds), (new Func<object>(CreateDltUserNeeds)), (new Func<ElementCheckResult>(CheckSetNewDltUserNeeds)));

        // The DoIp kinds follow Dlt because 'o' sorts after 'l'. Within this group, the letter
        // after DoIp sets the order.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDoIpActivationLineNeeds), (new Func<object>(CreateDoIpActivationLineNeeds)), (new Func<ElementCheckResult>(CheckSetNewDoIpActivationLineNeeds)));

        // Gid follows ActivationLine because 'G' sorts after 'A'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDoIpGidNeeds), (new Func<object>(CreateDoIpGidNeeds)), (new Func<ElementCheckResult>(CheckSetNewDoIpGidNeeds)));

        // DoIpGidSynchronization follows DoIpGidNeeds because, after DoIpGid, 'S' sorts after 'N'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDoIpGidSynchronizationNeeds), (new Func<object>(CreateDoIpGidSynchronizationNeeds)), (new Func<ElementCheckResult>(CheckSetNewDoIpGidSynchronizationNeeds)));

        // PowerModeStatus comes next because 'P' sorts after 'G'. The two Routing kinds follow
        // because 'R' sorts after 'P'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDoIpPowerModeStatusNeeds), (new Func<object>(CreateDoIpPowerModeStatusNeeds)), (new Func<ElementCheckResult>(CheckSetNewDoIpPowerModeStatusNeeds)));

        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDoIpRoutingActivationAuthenticationNeeds), (new Func<object>(CreateDoIpRoutingActivationAuthenticationNeeds)), (new Func<ElementCheckResult>(CheckSetNewDoIpRoutingActivationAuthenticationNeeds)));

        // Both routing activation kinds share DoIpRoutingActivation, and the 'C' in Confirmation
        // sorts after the 'A' in Authentication. This entry's check is one of the methods shown
        // later that make a plain CheckSetNewGeneric(null) call.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDoIpRoutingActivationConfirmationNeeds), (new Func<object>(CreateDoIpRoutingActivationConfirmationNeeds)), (new Func<ElementCheckResult>(CheckSetNewDoIpRoutingActivationConfirmationNeeds)));

        // From here to the end, each factory is bound through the IServiceNeedsDescriptor
        // interface instead of directly on this. That form reaches the Create method even when the
        // descriptor implements it explicitly, which a plain method name could not. The checks are
        // still bound directly. Dtc sorts after DoIp because 't' follows 'o'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IDtcStatusChangeNotificationNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateDtcStatusChangeNotificationNeeds)), (new Func<ElementCheckResult>(CheckSetNewDtcStatusChangeNotificationNeeds)));

        // EcuStateMgrUser starts the 'E' kinds. It uses the same interface-bound factory and
        // direct check as the entry above.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IEcuStateMgrUserNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateEcuStateMgrUserNeeds)), (new Func<ElementCheckResult>(CheckSetNewEcuStateMgrUserNeeds)));

        // After the shared 'E', the 'r' in Error sorts after the 'c' in Ecu.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IErrorTracerNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateErrorTracerNeeds)), (new Func<ElementCheckResult>(CheckSetNewErrorTracerNeeds)));

        // Where one name extends a shared prefix, the next letter decides the order. Here 'A'
        // sorts before 'N', so the Availability kind comes first; the IdsMgr, ObdRatio and
        // SupervisedEntity pairs below follow the same rule.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IFunctionInhibitionAvailabilityNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateFunctionInhibitionAvailabilityNeeds)), (new Func<ElementCheckResult>(CheckSetNewFunctionInhibitionAvailabilityNeeds)));

        // This check and the Availability check are both shown later as the same plain
        // CheckSetNewGeneric(null) call, so the checks do not tell these two kinds apart.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateFunctionInhibitionNeeds)), (new Func<ElementCheckResult>(CheckSetNewFunctionInhibitionNeeds)));

        // FurtherActionByte follows Function because, after 'Fu', 'r' sorts after 'n'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IFurtherActionByteNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateFurtherActionByteNeeds)), (new Func<ElementCheckResult>(CheckSetNewFurtherActionByteNeeds)));

        // GlobalSupervision and HardwareTest come next by their first letters, 'G' and then 'H'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IGlobalSupervisionNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateGlobalSupervisionNeeds)), (new Func<ElementCheckResult>(CheckSetNewGlobalSupervisionNeeds)));

        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IHardwareTestNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateHardwareTestNeeds)), (new Func<ElementCheckResult>(CheckSetNewHardwareTestNeeds)));

        // Every interface name starts with the same 'I' prefix, so IIdsMgr compares as Ids. After
        // the shared 'I', 'd' comes before the 'n' of Indicator, which puts both IdsMgr kinds
        // ahead of IndicatorStatus.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IIdsMgrCustomTimestampNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateIdsMgrCustomTimestampNeeds)), (new Func<ElementCheckResult>(CheckSetNewIdsMgrCustomTimestampNeeds)));

        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IIdsMgrNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateIdsMgrNeeds)), (new Func<ElementCheckResult>(CheckSetNewIdsMgrNeeds)));

        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IIndicatorStatusNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateIndicatorStatusNeeds)), (new Func<ElementCheckResult>(CheckSetNewIndicatorStatusNeeds)));

        // This type name has no Needs suffix, but it still sorts among the J1939 entries by its
        // name as given.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IJ1939DcmDm19Support), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateJ1939DcmDm19Support)), (new Func<ElementCheckResult>(CheckSetNewJ1939DcmDm19Support)));

        // After the shared J1939, the 'R' in Rm sorts after the 'D' in Dcm.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IJ1939RmIncomingRequestServiceNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateJ1939RmIncomingRequestServiceNeeds)), (new Func<ElementCheckResult>(CheckSetNewJ1939RmIncomingRequestServiceNeeds)));

        // Outgoing follows Incoming because, after the shared J1939Rm prefix, 'O' sorts after 'I'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IJ1939RmOutgoingRequestServiceNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateJ1939RmOutgoingRequestServiceNeeds)), (new Func<ElementCheckResult>(CheckSetNewJ1939RmOutgoingRequestServiceNeeds)));

        // NvBlock falls between the J kinds and the O kinds by its first letter.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.INvBlockNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateNvBlockNeeds)), (new Func<ElementCheckResult>(CheckSetNewNvBlockNeeds)));

        // The Obd kinds are ordered by the letter after Obd: Control, Info, Monitor, Pid, and then
        // the two Ratio kinds.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IObdControlServiceNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateObdControlServiceNeeds)), (new Func<ElementCheckResult>(CheckSetNewObdControlServiceNeeds)));

        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IObdInfoServiceNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateObdInfoServiceNeeds)), (new Func<ElementCheckResult>(CheckSetNewObdInfoServiceNeeds)));

        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IObdMonitorServiceNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateObdMonitorServiceNeeds)), (new Func<ElementCheckResult>(CheckSetNewObdMonitorServiceNeeds)));

        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IObdPidServiceNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateObdPidServiceNeeds)), (new Func<ElementCheckResult>(CheckSetNewObdPidServiceNeeds)));

        // ObdRatioDenominator follows ObdPid because 'R' sorts after 'P'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IObdRatioDenominatorNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateObdRatioDenominatorNeeds)), (new Func<ElementCheckResult>(CheckSetNewObdRatioDenominatorNeeds)));

        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IObdRatioServiceNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateObdRatioServiceNeeds)), (new Func<ElementCheckResult>(CheckSetNewObdRatioServiceNeeds)));

        // SecureOnBoardCommunication starts the S kinds, directly after the Obd block.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.ISecureOnBoardCommunicationNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateSecureOnBoardCommunicationNeeds)), (new Func<ElementCheckResult>(CheckSetNewSecureOnBoardCommunicationNeeds)));

        // After the shared 'S', the 'u' in Supervised sorts after the 'e' in Secure.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.ISupervisedEntityCheckpointNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateSupervisedEntityCheckpointNeeds)), (new Func<ElementCheckResult>(CheckSetNewSupervisedEntityCheckpointNeeds)));

        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.ISupervisedEntityNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateSupervisedEntityNeeds)), (new Func<ElementCheckResult>(CheckSetNewSupervisedEntityNeeds)));

        // SyncTimeBaseMgrUser follows the Supervised kinds because 'y' sorts after 'u'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.ISyncTimeBaseMgrUserNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateSyncTimeBaseMgrUserNeeds)), (new Func<ElementCheckResult>(CheckSetNewSyncTimeBaseMgrUserNeeds)));

        // The V2x kinds come before VendorSpecific because ordinal comparison puts the digit '2'
        // ahead of every letter, including 'e'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IV2xDataManagerNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateV2xDataManagerNeeds)), (new Func<ElementCheckResult>(CheckSetNewV2xDataManagerNeeds)));

        // After the shared V2x prefix, FacUser follows DataManager because 'F' sorts after 'D'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IV2xFacUserNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateV2xFacUserNeeds)), (new Func<ElementCheckResult>(CheckSetNewV2xFacUserNeeds)));

        // MUser follows FacUser because 'M' sorts after 'F'.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IV2xMUserNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateV2xMUserNeeds)), (new Func<ElementCheckResult>(CheckSetNewV2xMUserNeeds)));

        // VendorSpecific closes the V kinds because its 'e' sorts after the digit in V2x. Only the
        // W kind comes after it.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IVendorSpecificServiceNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateVendorSpecificServiceNeeds)), (new Func<ElementCheckResult>(CheckSetNewVendorSpecificServiceNeeds)));

        // The sequence ends here, so a kind not listed has no factory in this descriptor. Listing
        // a type twice would yield two entries for it, since nothing in this method filters
        // repeats.
        yield return new CreationDelegate(typeof(CommonStructure.ServiceNeeds.IWarningIndicatorRequestedBitNeeds), (new Func<object>(((SwcServiceDependencyDescriptors.IServiceNeedsDescriptor)this).CreateWarningIndicatorRequestedBitNeeds)), (new Func<ElementCheckResult>(CheckSetNewWarningIndicatorRequestedBitNeeds)));
      }
    }

    #endregion
  }
}
