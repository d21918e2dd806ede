namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
    /// <summary>
    /// Who controls the status of the RAM block of an NV block (RAM-BLOCK-STATUS-CONTROL).
    /// </summary>
    public enum RamBlockStatusControlEnum
    {
        /// <summary>
        /// No status control is given.
        /// </summary>
        NA,

        /// <summary>
        /// API: the status is controlled through the NvM API.
        /// </summary>
        Api,

        /// <summary>
        /// NV-RAM-MANAGER: the NvM controls the status.
        /// </summary>
        NvRamManager,
    }
}
