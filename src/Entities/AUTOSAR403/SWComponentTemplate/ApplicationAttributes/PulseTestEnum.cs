namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Whether an IO hardware abstraction server runs a pulse test (PULSE-TEST).
    /// </summary>
    public enum PulseTestEnum
    {
        /// <summary>No value is set; none is written.</summary>
        NotDefined,

        /// <summary>DISABLE</summary>
        disableTest,

        /// <summary>ENABLE</summary>
        enableTest
    }
}
