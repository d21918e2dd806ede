namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Why a reference's target cannot be reached.
    /// </summary>
    public enum ORTargetAccessErrorKind
    {
        /// <summary>The target is reached (or nothing is referenced).</summary>
        NoError,

        /// <summary>No element with the reference's path exists.</summary>
        NotExisting,

        /// <summary>The target is an identifiable whose identity is not fixed yet.</summary>
        IdentifiableUnfixed,

        /// <summary>The target's XML source cannot be read.</summary>
        XmlError,

        /// <summary>The XML namespace or prefix of the target's source changed.</summary>
        XmlNSOrPrefixChanged
    }
}
