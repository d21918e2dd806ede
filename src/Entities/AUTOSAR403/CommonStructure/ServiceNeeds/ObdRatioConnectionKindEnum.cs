namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// How an OBD ratio is connected (CONNECTION-TYPE).
    /// </summary>
    public enum ObdRatioConnectionKindEnum
    {
        /// <summary>ARXML "API-USE".</summary>
        api_use,

        /// <summary>ARXML "OBSERVER".</summary>
        observer
    }
}
