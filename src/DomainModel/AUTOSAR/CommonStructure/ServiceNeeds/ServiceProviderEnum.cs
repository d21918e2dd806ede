namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of ServiceProvider.
    /// </summary>
    public enum ServiceProviderEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        NONE,

        /// <summary>
        /// ARXML value ANY-STANDARDIZED.
        /// </summary>
        ANYSTANDARDIZED,

        /// <summary>
        /// Same as <see cref="ANYSTANDARDIZED"/>.
        /// </summary>
        ANY_STANDARDIZED = ANYSTANDARDIZED,

        /// <summary>
        /// Same as <see cref="ANYSTANDARDIZED"/>.
        /// </summary>
        AnyStandardized = ANYSTANDARDIZED,

        /// <summary>
        /// ARXML value BASIC-SOFTWARE-MODE-MANAGER.
        /// </summary>
        BASICSOFTWAREMODEMANAGER,

        /// <summary>
        /// Same as <see cref="BASICSOFTWAREMODEMANAGER"/>.
        /// </summary>
        BASIC_SOFTWARE_MODE_MANAGER = BASICSOFTWAREMODEMANAGER,

        /// <summary>
        /// Same as <see cref="BASICSOFTWAREMODEMANAGER"/>.
        /// </summary>
        BasicSoftwareModeManager = BASICSOFTWAREMODEMANAGER,

        /// <summary>
        /// ARXML value COM-MANAGER.
        /// </summary>
        COMMANAGER,

        /// <summary>
        /// Same as <see cref="COMMANAGER"/>.
        /// </summary>
        COM_MANAGER = COMMANAGER,

        /// <summary>
        /// Same as <see cref="COMMANAGER"/>.
        /// </summary>
        ComManager = COMMANAGER,

        /// <summary>
        /// ARXML value CRYPTO-KEY-MANAGEMENT.
        /// </summary>
        CRYPTOKEYMANAGEMENT,

        /// <summary>
        /// Same as <see cref="CRYPTOKEYMANAGEMENT"/>.
        /// </summary>
        CRYPTO_KEY_MANAGEMENT = CRYPTOKEYMANAGEMENT,

        /// <summary>
        /// Same as <see cref="CRYPTOKEYMANAGEMENT"/>.
        /// </summary>
        CryptoKeyManagement = CRYPTOKEYMANAGEMENT,

        /// <summary>
        /// ARXML value CRYPTO-SERVICE-MANAGER.
        /// </summary>
        CRYPTOSERVICEMANAGER,

        /// <summary>
        /// Same as <see cref="CRYPTOSERVICEMANAGER"/>.
        /// </summary>
        CRYPTO_SERVICE_MANAGER = CRYPTOSERVICEMANAGER,

        /// <summary>
        /// Same as <see cref="CRYPTOSERVICEMANAGER"/>.
        /// </summary>
        CryptoServiceManager = CRYPTOSERVICEMANAGER,

        /// <summary>
        /// ARXML value DEFAULT-ERROR-TRACER.
        /// </summary>
        DEFAULTERRORTRACER,

        /// <summary>
        /// Same as <see cref="DEFAULTERRORTRACER"/>.
        /// </summary>
        DEFAULT_ERROR_TRACER = DEFAULTERRORTRACER,

        /// <summary>
        /// Same as <see cref="DEFAULTERRORTRACER"/>.
        /// </summary>
        DefaultErrorTracer = DEFAULTERRORTRACER,

        /// <summary>
        /// ARXML value DIAGNOSTIC-COMMUNICATION-MANAGER.
        /// </summary>
        DIAGNOSTICCOMMUNICATIONMANAGER,

        /// <summary>
        /// Same as <see cref="DIAGNOSTICCOMMUNICATIONMANAGER"/>.
        /// </summary>
        DIAGNOSTIC_COMMUNICATION_MANAGER = DIAGNOSTICCOMMUNICATIONMANAGER,

        /// <summary>
        /// Same as <see cref="DIAGNOSTICCOMMUNICATIONMANAGER"/>.
        /// </summary>
        DiagnosticCommunicationManager = DIAGNOSTICCOMMUNICATIONMANAGER,

        /// <summary>
        /// ARXML value DIAGNOSTIC-EVENT-MANAGER.
        /// </summary>
        DIAGNOSTICEVENTMANAGER,

        /// <summary>
        /// Same as <see cref="DIAGNOSTICEVENTMANAGER"/>.
        /// </summary>
        DIAGNOSTIC_EVENT_MANAGER = DIAGNOSTICEVENTMANAGER,

        /// <summary>
        /// Same as <see cref="DIAGNOSTICEVENTMANAGER"/>.
        /// </summary>
        DiagnosticEventManager = DIAGNOSTICEVENTMANAGER,

        /// <summary>
        /// ARXML value DIAGNOSTIC-LOG-AND-TRACE.
        /// </summary>
        DIAGNOSTICLOGANDTRACE,

        /// <summary>
        /// Same as <see cref="DIAGNOSTICLOGANDTRACE"/>.
        /// </summary>
        DIAGNOSTIC_LOG_AND_TRACE = DIAGNOSTICLOGANDTRACE,

        /// <summary>
        /// Same as <see cref="DIAGNOSTICLOGANDTRACE"/>.
        /// </summary>
        DiagnosticLogAndTrace = DIAGNOSTICLOGANDTRACE,

        /// <summary>
        /// ARXML value ECU-MANAGER.
        /// </summary>
        ECUMANAGER,

        /// <summary>
        /// Same as <see cref="ECUMANAGER"/>.
        /// </summary>
        ECU_MANAGER = ECUMANAGER,

        /// <summary>
        /// Same as <see cref="ECUMANAGER"/>.
        /// </summary>
        EcuManager = ECUMANAGER,

        /// <summary>
        /// ARXML value ERROR-TRACER.
        /// </summary>
        ERRORTRACER,

        /// <summary>
        /// Same as <see cref="ERRORTRACER"/>.
        /// </summary>
        ERROR_TRACER = ERRORTRACER,

        /// <summary>
        /// Same as <see cref="ERRORTRACER"/>.
        /// </summary>
        ErrorTracer = ERRORTRACER,

        /// <summary>
        /// ARXML value FUNCTION-INHIBITION-MANAGER.
        /// </summary>
        FUNCTIONINHITIONMANAGER,

        /// <summary>
        /// Same as <see cref="FUNCTIONINHITIONMANAGER"/>.
        /// </summary>
        FUNCTION_INHIBITION_MANAGER = FUNCTIONINHITIONMANAGER,

        /// <summary>
        /// Same as <see cref="FUNCTIONINHITIONMANAGER"/>.
        /// </summary>
        FunctionInhibitionManager = FUNCTIONINHITIONMANAGER,

        /// <summary>
        /// ARXML value HARDWARE-TEST-MANAGER.
        /// </summary>
        HARDWARETESTMANAGER,

        /// <summary>
        /// Same as <see cref="HARDWARETESTMANAGER"/>.
        /// </summary>
        HARDWARE_TEST_MANAGER = HARDWARETESTMANAGER,

        /// <summary>
        /// Same as <see cref="HARDWARETESTMANAGER"/>.
        /// </summary>
        HardwareTestManager = HARDWARETESTMANAGER,

        /// <summary>
        /// ARXML value INTRUSION-DETECTION-SECURITY-MANAGEMENT.
        /// </summary>
        INTRUSIONDETECTIONSECURITYMANAGEMENT,

        /// <summary>
        /// Same as <see cref="INTRUSIONDETECTIONSECURITYMANAGEMENT"/>.
        /// </summary>
        INTRUSION_DETECTION_SECURITY_MANAGEMENT = INTRUSIONDETECTIONSECURITYMANAGEMENT,

        /// <summary>
        /// Same as <see cref="INTRUSIONDETECTIONSECURITYMANAGEMENT"/>.
        /// </summary>
        IntrusionDetectionSecurityManagement = INTRUSIONDETECTIONSECURITYMANAGEMENT,

        /// <summary>
        /// ARXML value J-1939-DCM.
        /// </summary>
        J1939DCM,

        /// <summary>
        /// Same as <see cref="J1939DCM"/>.
        /// </summary>
        J_1939_DCM = J1939DCM,

        /// <summary>
        /// Same as <see cref="J1939DCM"/>.
        /// </summary>
        J1939Dcm = J1939DCM,

        /// <summary>
        /// ARXML value J-1939-REQUEST-MANAGER.
        /// </summary>
        J1939REQUESTMANAGER,

        /// <summary>
        /// Same as <see cref="J1939REQUESTMANAGER"/>.
        /// </summary>
        J_1939_REQUEST_MANAGER = J1939REQUESTMANAGER,

        /// <summary>
        /// Same as <see cref="J1939REQUESTMANAGER"/>.
        /// </summary>
        J1939RequestManager = J1939REQUESTMANAGER,

        /// <summary>
        /// Same as <see cref="J1939REQUESTMANAGER"/>.
        /// </summary>
        J1939_REQUEST_MANAGER = J1939REQUESTMANAGER,

        /// <summary>
        /// ARXML value NON-VOLATILE-RAM-MANAGER.
        /// </summary>
        NONVOLATILERAMMANAGER,

        /// <summary>
        /// Same as <see cref="NONVOLATILERAMMANAGER"/>.
        /// </summary>
        NON_VOLATILE_RAM_MANAGER = NONVOLATILERAMMANAGER,

        /// <summary>
        /// Same as <see cref="NONVOLATILERAMMANAGER"/>.
        /// </summary>
        NonVolatileRamManager = NONVOLATILERAMMANAGER,

        /// <summary>
        /// ARXML value OPERATING-SYSTEM.
        /// </summary>
        OPERATINGSYSTEM,

        /// <summary>
        /// Same as <see cref="OPERATINGSYSTEM"/>.
        /// </summary>
        OPERATING_SYSTEM = OPERATINGSYSTEM,

        /// <summary>
        /// Same as <see cref="OPERATINGSYSTEM"/>.
        /// </summary>
        OperatingSystem = OPERATINGSYSTEM,

        /// <summary>
        /// ARXML value SECURE-ON-BOARD-COMMUNICATION.
        /// </summary>
        SECUREONBOARDCOMMUNICATION,

        /// <summary>
        /// Same as <see cref="SECUREONBOARDCOMMUNICATION"/>.
        /// </summary>
        SECURE_ON_BOARD_COMMUNICATION = SECUREONBOARDCOMMUNICATION,

        /// <summary>
        /// Same as <see cref="SECUREONBOARDCOMMUNICATION"/>.
        /// </summary>
        SecureOnBoardCommunication = SECUREONBOARDCOMMUNICATION,

        /// <summary>
        /// ARXML value SYNC-BASE-TIME-MANAGER.
        /// </summary>
        SYNCBASETIMEMANAGER,

        /// <summary>
        /// Same as <see cref="SYNCBASETIMEMANAGER"/>.
        /// </summary>
        SYNC_BASE_TIME_MANAGER = SYNCBASETIMEMANAGER,

        /// <summary>
        /// Same as <see cref="SYNCBASETIMEMANAGER"/>.
        /// </summary>
        SyncBaseTimeManager = SYNCBASETIMEMANAGER,

        /// <summary>
        /// ARXML value V-2-X-FACILITIES.
        /// </summary>
        V2XFACILITIES,

        /// <summary>
        /// Same as <see cref="V2XFACILITIES"/>.
        /// </summary>
        V_2_X_FACILITIES = V2XFACILITIES,

        /// <summary>
        /// Same as <see cref="V2XFACILITIES"/>.
        /// </summary>
        V2X_FACILITIES = V2XFACILITIES,

        /// <summary>
        /// Same as <see cref="V2XFACILITIES"/>.
        /// </summary>
        V2XFacilities = V2XFACILITIES,

        /// <summary>
        /// ARXML value V-2-X-MANAGEMENT.
        /// </summary>
        V2XMANAGEMENT,

        /// <summary>
        /// Same as <see cref="V2XMANAGEMENT"/>.
        /// </summary>
        V_2_X_MANAGEMENT = V2XMANAGEMENT,

        /// <summary>
        /// Same as <see cref="V2XMANAGEMENT"/>.
        /// </summary>
        V2X_MANAGEMENT = V2XMANAGEMENT,

        /// <summary>
        /// Same as <see cref="V2XMANAGEMENT"/>.
        /// </summary>
        V2XManagement = V2XMANAGEMENT,

        /// <summary>
        /// ARXML value VENDOR-SPECIFIC.
        /// </summary>
        VENDORSPECIFIC,

        /// <summary>
        /// Same as <see cref="VENDORSPECIFIC"/>.
        /// </summary>
        VENDOR_SPECIFIC = VENDORSPECIFIC,

        /// <summary>
        /// Same as <see cref="VENDORSPECIFIC"/>.
        /// </summary>
        VendorSpecific = VENDORSPECIFIC,

        /// <summary>
        /// ARXML value WATCH-DOG-MANAGER.
        /// </summary>
        WATCHDOGMANAGER,

        /// <summary>
        /// Same as <see cref="WATCHDOGMANAGER"/>.
        /// </summary>
        WATCH_DOG_MANAGER = WATCHDOGMANAGER,

        /// <summary>
        /// Same as <see cref="WATCHDOGMANAGER"/>.
        /// </summary>
        WatchDogManager = WATCHDOGMANAGER
    }
}
