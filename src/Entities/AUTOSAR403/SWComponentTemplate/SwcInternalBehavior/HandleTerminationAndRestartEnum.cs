namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Whether a component supports termination and restart (HANDLE-TERMINATION-AND-RESTART).
    /// </summary>
    public enum HandleTerminationAndRestartEnum
    {
        /// <summary>No handling is set; none is written.</summary>
        NotSet,

        /// <summary>NO-SUPPORT</summary>
        NoSupport,

        /// <summary>CAN-BE-TERMINATED</summary>
        CanBeTerminated,

        /// <summary>CAN-BE-TERMINATED-AND-RESTARTED</summary>
        CanBeTerminatedAndRestarted,

        /// <summary>Another name of CanBeTerminatedAndRestarted.</summary>
        CanBeTerminatedAndRestart = CanBeTerminatedAndRestarted
    }
}
