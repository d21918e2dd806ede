namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The basic software module that provides a service (SERVICE-KIND).
    /// </summary>
    public enum ServiceProviderEnum
    {
        /// <summary>No value set.</summary>
        None,

        /// <summary>ARXML "ANY-STANDARDIZED".</summary>
        AnyStandardized,

        /// <summary>ARXML "BASIC-SOFTWARE-MODE-MANAGER".</summary>
        BasicSoftwareModeManager,

        /// <summary>ARXML "COM-MANAGER".</summary>
        CommunicationManager,

        /// <summary>ARXML "CRYPTO-SERVICE-MANAGER".</summary>
        CryptoServiceManager,

        /// <summary>ARXML "DEVELOPMENT-ERROR-TRACER".</summary>
        DevelopmentErrorTracer,

        /// <summary>ARXML "DIAGNOSTIC-COMMUNICATION-MANAGER".</summary>
        DiagnosticCommunicationManager,

        /// <summary>ARXML "DIAGNOSTIC-EVENT-MANAGER".</summary>
        DiagnosticEventManager,

        /// <summary>ARXML "DIAGNOSTIC-LOG-AND-TRACE".</summary>
        DiagnosticLogAndTrace,

        /// <summary>ARXML "ECU-MANAGER".</summary>
        EcuManager,

        /// <summary>ARXML "FUNCTION-INHIBITION-MANAGER".</summary>
        FunctionInhibitionManager,

        /// <summary>ARXML "NON-VOLATILE-RAM-MANAGER".</summary>
        NvRamManager,

        /// <summary>ARXML "OPERATING-SYSTEM".</summary>
        OperatingSystem,

        /// <summary>ARXML "SYNC-BASE-TIME-MANAGER".</summary>
        SynchronizedTimeBaseManager,

        /// <summary>ARXML "VENDOR-SPECIFIC".</summary>
        VendorSpecific,

        /// <summary>ARXML "WATCH-DOG-MANAGER".</summary>
        WatchdogManager
    }
}
