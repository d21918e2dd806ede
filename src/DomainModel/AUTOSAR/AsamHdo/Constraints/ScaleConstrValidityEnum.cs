namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
    /// <summary>
    /// Validity of the values in a scale constraint (VALIDITY).
    /// </summary>
    public enum ScaleConstrValidityEnum
    {
        /// <summary>Not set.</summary>
        Undefined,

        /// <summary>VALID.</summary>
        Valid,

        /// <summary>NOT-AVAILABLE.</summary>
        NotAvailable,

        /// <summary>NOT-DEFINED.</summary>
        NotDefined,

        /// <summary>NOT-VALID.</summary>
        NotValid,
    }
}
