namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// How a receiver handles a timeout (HANDLE-TIMEOUT-TYPE).
    /// </summary>
    public enum HandleTimeoutEnum
    {
        /// <summary>NONE</summary>
        noneValue,

        /// <summary>REPLACE</summary>
        replaceValue
    }
}
