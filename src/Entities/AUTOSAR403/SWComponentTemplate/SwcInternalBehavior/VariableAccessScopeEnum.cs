namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The communication scope of a variable access (SCOPE).
    /// </summary>
    public enum VariableAccessScopeEnum
    {
        /// <summary>No scope is read from the file: communication within the ECU; none is written.</summary>
        CommunicationWithinTheEcu,

        /// <summary>COMMUNICATION-INTER-ECU</summary>
        CommunicationInterEcu,

        /// <summary>COMMUNICATION-INTRA-PARTITION</summary>
        CommunicationIntraPartition,

        /// <summary>INTER-PARTITION-INTRA-ECU</summary>
        InterPartitionIntraEcu
    }
}
