namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The values of ObdRatioConnectionKind.
    /// </summary>
    public enum ObdRatioConnectionKindEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        Unset,

        /// <summary>
        /// ARXML value API-USE.
        /// </summary>
        ApiUse,

        /// <summary>
        /// ARXML value OBSERVER.
        /// </summary>
        Observer
    }
}
