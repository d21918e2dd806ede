namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration
{
    /// <summary>
    /// The values of PulseTest.
    /// </summary>
    public enum PulseTestEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        NONE,

        /// <summary>
        /// ARXML value DISABLE.
        /// </summary>
        DISABLE,

        /// <summary>
        /// ARXML value ENABLE.
        /// </summary>
        ENABLE
    }
}
