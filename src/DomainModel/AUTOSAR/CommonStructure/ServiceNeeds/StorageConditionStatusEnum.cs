namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of StorageConditionStatus.
    /// </summary>
    public enum StorageConditionStatusEnum
    {
        /// <summary>
        /// ARXML value EVENT-STORAGE-DISABLED.
        /// </summary>
        EVENT_STORAGE_DISABLED,

        /// <summary>
        /// ARXML value EVENT-STORAGE-ENABLED.
        /// </summary>
        EVENT_STORAGE_ENABLED,

        /// <summary>
        /// NOT_INITIALIZED.
        /// </summary>
        NOT_INITIALIZED
    }
}
