namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The scope of a variable access (SCOPE).
    /// </summary>
    public enum VariableAccessScopeEnum
    {
        /// <summary>
        /// No scope is given.
        /// </summary>
        UNSET,

        /// <summary>
        /// COMMUNICATION-INTER-ECU: the access communicates with other ECUs.
        /// </summary>
        COMMUNICATION_INTER_ECU,

        /// <summary>
        /// COMMUNICATION-INTRA-PARTITION: the access communicates inside the partition.
        /// </summary>
        COMMUNICATION_INTRA_PARTITION,

        /// <summary>
        /// INTER-PARTITION-INTRA-ECU: the access communicates between partitions of the ECU.
        /// </summary>
        INTER_PARTITION_INTRA_ECU,
    }
}
