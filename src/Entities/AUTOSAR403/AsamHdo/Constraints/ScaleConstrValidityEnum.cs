namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints
{
    /// <summary>
    /// The validity of the values in a scale constraint (VALIDITY).
    /// </summary>
    public enum ScaleConstrValidityEnum
    {
        /// <summary>No validity is set; none is written.</summary>
        NotSet,

        /// <summary>NOT-AVAILABLE</summary>
        NotAvailable,

        /// <summary>NOT-DEFINED</summary>
        NotDefined,

        /// <summary>NOT-VALID</summary>
        NotValid,

        /// <summary>VALID</summary>
        Valid
    }
}
