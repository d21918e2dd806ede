namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of NvRamUseCase.
    /// </summary>
    public enum NvRamUseCaseEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        None,

        /// <summary>
        /// PermanentRamBlock.
        /// </summary>
        PermanentRamBlock,

        /// <summary>
        /// MirrorInterface.
        /// </summary>
        MirrorInterface,

        /// <summary>
        /// NvDataPort.
        /// </summary>
        NvDataPort,

        /// <summary>
        /// TemporaryRamBlock.
        /// </summary>
        TemporaryRamBlock,

        /// <summary>
        /// NvDataProvidedByNvBlockSwc.
        /// </summary>
        NvDataProvidedByNvBlockSwc,

        /// <summary>
        /// RamBlockSynchronizedUsingMirrorInterface.
        /// </summary>
        RamBlockSynchronizedUsingMirrorInterface
    }
}
