using System;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="SwcServiceDependency"/>.
    /// </summary>
    public static partial class SwcServiceDependencyDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="SwcServiceDependency.ServiceNeeds"/>.
        /// </summary>
        public interface IServiceNeedsDescriptor : IPropertyDescriptor<IServiceNeeds>
        {
            /// <summary>
            /// Creates a new BswMgrNeeds and sets it as the value.
            /// </summary>
            IBswMgrNeeds SetNewBswMgrNeeds(bool configure = false);

            /// <summary>
            /// Creates a new ComMgrUserNeeds and sets it as the value.
            /// </summary>
            IComMgrUserNeeds SetNewComMgrUserNeeds(bool configure = false);

            /// <summary>
            /// Creates a new CryptoCertificateKeySlotNeeds and sets it as the value.
            /// </summary>
            ICryptoCertificateKeySlotNeeds SetNewCryptoCertificateKeySlotNeeds(bool configure = false);

            /// <summary>
            /// Creates a new CryptoKeyManagementNeeds and sets it as the value.
            /// </summary>
            ICryptoKeyManagementNeeds SetNewCryptoKeyManagementNeeds(bool configure = false);

            /// <summary>
            /// Creates a new CryptoServiceJobNeeds and sets it as the value.
            /// </summary>
            ICryptoServiceJobNeeds SetNewCryptoServiceJobNeeds(bool configure = false);

            /// <summary>
            /// Creates a new CryptoServiceNeeds and sets it as the value.
            /// </summary>
            ICryptoServiceNeeds SetNewCryptoServiceNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticClearConditionNeeds and sets it as the value.
            /// </summary>
            IDiagnosticClearConditionNeeds SetNewDiagnosticClearConditionNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticCommunicationManagerNeeds and sets it as the value.
            /// </summary>
            IDiagnosticCommunicationManagerNeeds SetNewDiagnosticCommunicationManagerNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticComponentNeeds and sets it as the value.
            /// </summary>
            IDiagnosticComponentNeeds SetNewDiagnosticComponentNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DoIpRoutingActivationConfirmationNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDoIpRoutingActivationConfirmationNeeds SetNewDoIpRoutingActivationConfirmationNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DtcStatusChangeNotificationNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDtcStatusChangeNotificationNeeds SetNewDtcStatusChangeNotificationNeeds(bool configure = false);

            /// <summary>
            /// Creates a new EcuStateMgrUserNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IEcuStateMgrUserNeeds SetNewEcuStateMgrUserNeeds(bool configure = false);

            /// <summary>
            /// Creates a new ErrorTracerNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IErrorTracerNeeds SetNewErrorTracerNeeds(bool configure = false);

            /// <summary>
            /// Creates a new FunctionInhibitionAvailabilityNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionAvailabilityNeeds SetNewFunctionInhibitionAvailabilityNeeds(bool configure = false);

            /// <summary>
            /// Creates a new FunctionInhibitionNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds SetNewFunctionInhibitionNeeds(bool configure = false);

            /// <summary>
            /// Creates a new FurtherActionByteNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFurtherActionByteNeeds SetNewFurtherActionByteNeeds(bool configure = false);

            /// <summary>
            /// Creates a new GlobalSupervisionNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IGlobalSupervisionNeeds SetNewGlobalSupervisionNeeds(bool configure = false);

            /// <summary>
            /// Creates a new HardwareTestNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IHardwareTestNeeds SetNewHardwareTestNeeds(bool configure = false);

            /// <summary>
            /// Creates a new IdsMgrCustomTimestampNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrCustomTimestampNeeds SetNewIdsMgrCustomTimestampNeeds(bool configure = false);

            /// <summary>
            /// Creates a new IdsMgrNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrNeeds SetNewIdsMgrNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticControlNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticControlNeeds SetNewDiagnosticControlNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticEnableConditionNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEnableConditionNeeds SetNewDiagnosticEnableConditionNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticEventInfoNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventInfoNeeds SetNewDiagnosticEventInfoNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticEventManagerNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventManagerNeeds SetNewDiagnosticEventManagerNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticEventNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticEventNeeds SetNewDiagnosticEventNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticGenericUdsNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticGenericUdsNeeds SetNewDiagnosticGenericUdsNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticIndicatorNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticIndicatorNeeds SetNewDiagnosticIndicatorNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticIoControlNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticIoControlNeeds SetNewDiagnosticIoControlNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticOperationCycleNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticOperationCycleNeeds SetNewDiagnosticOperationCycleNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticRequestFileTransferNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticRequestFileTransferNeeds SetNewDiagnosticRequestFileTransferNeeds(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticRoutineNeeds and sets it as the value.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticRoutineNeeds SetNewDiagnosticRoutineNeeds(bool configure = false);

            /// <summary>
            /// Creates a new IndicatorStatusNeeds and sets it as the value.
            /// </summary>
            IIndicatorStatusNeeds SetNewIndicatorStatusNeeds(Boolean configure = false);

            /// <summary>
            /// Creates a new J1939DcmDm19Support and sets it as the value.
            /// </summary>
            IJ1939DcmDm19Support SetNewJ1939DcmDm19Support(Boolean configure = false);

            /// <summary>
            /// Creates a new J1939RmIncomingRequestServiceNeeds and sets it as the value.
            /// </summary>
            IJ1939RmIncomingRequestServiceNeeds SetNewJ1939RmIncomingRequestServiceNeeds(Boolean configure = false);

            /// <summary>
            /// Creates a new J1939RmOutgoingRequestServiceNeeds and sets it as the value.
            /// </summary>
            IJ1939RmOutgoingRequestServiceNeeds SetNewJ1939RmOutgoingRequestServiceNeeds(Boolean configure = false);

            /// <summary>
            /// Creates a new NvBlockNeeds and sets it as the value.
            /// </summary>
            INvBlockNeeds SetNewNvBlockNeeds(Boolean configure = false);

            /// <summary>
            /// Creates a new ObdControlServiceNeeds and sets it as the value.
            /// </summary>
            IObdControlServiceNeeds SetNewObdControlServiceNeeds(Boolean configure = false);

            /// <summary>
            /// Creates a new ObdInfoServiceNeeds and sets it as the value.
            /// </summary>
            IObdInfoServiceNeeds SetNewObdInfoServiceNeeds(Boolean configure = false);

            /// <summary>
            /// Creates a new ObdMonitorServiceNeeds and sets it as the value.
            /// </summary>
            IObdMonitorServiceNeeds SetNewObdMonitorServiceNeeds(Boolean configure = false);

            /// <summary>
            /// Creates a new ObdPidServiceNeeds and sets it as the value.
            /// </summary>
            IObdPidServiceNeeds SetNewObdPidServiceNeeds(Boolean configure = false);

            /// <summary>
            /// Creates a new ObdRatioDenominatorNeeds and sets it as the value.
            /// </summary>
            IObdRatioDenominatorNeeds SetNewObdRatioDenominatorNeeds(Boolean configure = false);

            /// <summary>
            /// Creates a new ObdRatioServiceNeeds and sets it as the value.
            /// </summary>
            IObdRatioServiceNeeds SetNewObdRatioServiceNeeds(Boolean configure = false);

            /// <summary>
            /// Creates a new DiagnosticStorageConditionNeeds and sets it as the value.
            /// </summary>
            IDiagnosticStorageConditionNeeds SetNewDiagnosticStorageConditionNeeds(bool configure=false);

            /// <summary>
            /// Creates a new DiagnosticUploadDownloadNeeds and sets it as the value.
            /// </summary>
            IDiagnosticUploadDownloadNeeds SetNewDiagnosticUploadDownloadNeeds(bool configure=false);

            /// <summary>
            /// Creates a new DiagnosticValueNeeds and sets it as the value.
            /// </summary>
            IDiagnosticValueNeeds SetNewDiagnosticValueNeeds(bool configure=false);

            /// <summary>
            /// Creates a new DiagnosticsCommunicationSecurityNeeds and sets it as the value.
            /// </summary>
            IDiagnosticsCommunicationSecurityNeeds SetNewDiagnosticsCommunicationSecurityNeeds(bool configure=false);

            /// <summary>
            /// Creates a new DltUserNeeds and sets it as the value.
            /// </summary>
            IDltUserNeeds SetNewDltUserNeeds(bool configure=false);

            /// <summary>
            /// Creates a new DoIpActivationLineNeeds and sets it as the value.
            /// </summary>
            IDoIpActivationLineNeeds SetNewDoIpActivationLineNeeds(bool configure=false);

            /// <summary>
            /// Creates a new DoIpGidNeeds and sets it as the value.
            /// </summary>
            IDoIpGidNeeds SetNewDoIpGidNeeds(bool configure=false);

            /// <summary>
            /// Creates a new DoIpGidSynchronizationNeeds and sets it as the value.
            /// </summary>
            IDoIpGidSynchronizationNeeds SetNewDoIpGidSynchronizationNeeds(bool configure=false);

            /// <summary>
            /// Creates a new DoIpPowerModeStatusNeeds and sets it as the value.
            /// </summary>
            IDoIpPowerModeStatusNeeds SetNewDoIpPowerModeStatusNeeds(bool configure=false);

            /// <summary>
            /// Creates a new DoIpRoutingActivationAuthenticationNeeds and sets it as the value.
            /// </summary>
            IDoIpRoutingActivationAuthenticationNeeds SetNewDoIpRoutingActivationAuthenticationNeeds(bool configure=false);

            /// <summary>
            /// Creates a new DtcStatusChangeNotificationNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateDtcStatusChangeNotificationNeeds();

            /// <summary>
            /// Creates a new EcuStateMgrUserNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateEcuStateMgrUserNeeds();

            /// <summary>
            /// Creates a new ErrorTracerNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateErrorTracerNeeds();

            /// <summary>
            /// Creates a new FunctionInhibitionAvailabilityNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateFunctionInhibitionAvailabilityNeeds();

            /// <summary>
            /// Creates a new FunctionInhibitionNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateFunctionInhibitionNeeds();

            /// <summary>
            /// Creates a new FurtherActionByteNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateFurtherActionByteNeeds();

            /// <summary>
            /// Creates a new GlobalSupervisionNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateGlobalSupervisionNeeds();

            /// <summary>
            /// Creates a new HardwareTestNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateHardwareTestNeeds();

            /// <summary>
            /// Creates a new IdsMgrCustomTimestampNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateIdsMgrCustomTimestampNeeds();

            /// <summary>
            /// Creates a new IdsMgrNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateIdsMgrNeeds();

            /// <summary>
            /// Creates a new IndicatorStatusNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateIndicatorStatusNeeds();

            /// <summary>
            /// Creates a new J1939DcmDm19Support and sets it as the value; returns it untyped.
            /// </summary>
            object CreateJ1939DcmDm19Support();

            /// <summary>
            /// Creates a new J1939RmIncomingRequestServiceNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateJ1939RmIncomingRequestServiceNeeds();

            /// <summary>
            /// Creates a new J1939RmOutgoingRequestServiceNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateJ1939RmOutgoingRequestServiceNeeds();

            /// <summary>
            /// Creates a new NvBlockNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateNvBlockNeeds();

            /// <summary>
            /// Creates a new ObdControlServiceNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateObdControlServiceNeeds();

            /// <summary>
            /// Creates a new ObdInfoServiceNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateObdInfoServiceNeeds();

            /// <summary>
            /// Creates a new ObdMonitorServiceNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateObdMonitorServiceNeeds();

            /// <summary>
            /// Creates a new ObdPidServiceNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateObdPidServiceNeeds();

            /// <summary>
            /// Creates a new ObdRatioDenominatorNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateObdRatioDenominatorNeeds();

            /// <summary>
            /// Creates a new ObdRatioServiceNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateObdRatioServiceNeeds();

            /// <summary>
            /// Creates a new SecureOnBoardCommunicationNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateSecureOnBoardCommunicationNeeds();

            /// <summary>
            /// Creates a new SupervisedEntityCheckpointNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateSupervisedEntityCheckpointNeeds();

            /// <summary>
            /// Creates a new SupervisedEntityNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateSupervisedEntityNeeds();

            /// <summary>
            /// Creates a new SyncTimeBaseMgrUserNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateSyncTimeBaseMgrUserNeeds();

            /// <summary>
            /// Creates a new V2xDataManagerNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateV2xDataManagerNeeds();

            /// <summary>
            /// Creates a new V2xFacUserNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateV2xFacUserNeeds();

            /// <summary>
            /// Creates a new V2xMUserNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateV2xMUserNeeds();

            /// <summary>
            /// Creates a new VendorSpecificServiceNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateVendorSpecificServiceNeeds();

            /// <summary>
            /// Creates a new WarningIndicatorRequestedBitNeeds and sets it as the value; returns it untyped.
            /// </summary>
            object CreateWarningIndicatorRequestedBitNeeds();

            /// <summary>
            /// Creates a new SecureOnBoardCommunicationNeeds and sets it as the value.
            /// </summary>
            ISecureOnBoardCommunicationNeeds SetNewSecureOnBoardCommunicationNeeds(bool configure = false);

            /// <summary>
            /// Creates a new SupervisedEntityCheckpointNeeds and sets it as the value.
            /// </summary>
            ISupervisedEntityCheckpointNeeds SetNewSupervisedEntityCheckpointNeeds(bool configure = false);

            /// <summary>
            /// Creates a new SupervisedEntityNeeds and sets it as the value.
            /// </summary>
            ISupervisedEntityNeeds SetNewSupervisedEntityNeeds(bool configure = false);

            /// <summary>
            /// Creates a new SyncTimeBaseMgrUserNeeds and sets it as the value.
            /// </summary>
            ISyncTimeBaseMgrUserNeeds SetNewSyncTimeBaseMgrUserNeeds(bool configure = false);

            /// <summary>
            /// Creates a new V2xDataManagerNeeds and sets it as the value.
            /// </summary>
            IV2xDataManagerNeeds SetNewV2xDataManagerNeeds(bool configure = false);

            /// <summary>
            /// Creates a new V2xFacUserNeeds and sets it as the value.
            /// </summary>
            IV2xFacUserNeeds SetNewV2xFacUserNeeds(bool configure = false);

            /// <summary>
            /// Creates a new V2xMUserNeeds and sets it as the value.
            /// </summary>
            IV2xMUserNeeds SetNewV2xMUserNeeds(bool configure = false);

            /// <summary>
            /// Creates a new VendorSpecificServiceNeeds and sets it as the value.
            /// </summary>
            IVendorSpecificServiceNeeds SetNewVendorSpecificServiceNeeds(bool configure = false);

            /// <summary>
            /// Creates a new WarningIndicatorRequestedBitNeeds and sets it as the value.
            /// </summary>
            IWarningIndicatorRequestedBitNeeds SetNewWarningIndicatorRequestedBitNeeds(bool configure = false);
        }
    }
}
