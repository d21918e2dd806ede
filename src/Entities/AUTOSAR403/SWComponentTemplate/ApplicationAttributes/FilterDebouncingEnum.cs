namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// How an IO hardware abstraction server filters or debounces its values (FILTERING-DEBOUNCING).
    /// </summary>
    public enum FilterDebouncingEnum
    {
        /// <summary>No value is set; none is written.</summary>
        NotDefined,

        /// <summary>DEBOUNCE-DATA</summary>
        debounceData,

        /// <summary>RAW-DATA</summary>
        rawData,

        /// <summary>WAIT-TIME-DATE</summary>
        waitTimeData
    }
}
