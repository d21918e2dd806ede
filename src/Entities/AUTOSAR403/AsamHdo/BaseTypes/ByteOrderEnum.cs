namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes
{
    /// <summary>
    /// The byte order of a base type (BYTE-ORDER).
    /// </summary>
    public enum ByteOrderEnum
    {
        /// <summary>No byte order is set; none is written.</summary>
        UNDEFINED,

        /// <summary>MOST-SIGNIFICANT-BYTE-FIRST (big endian).</summary>
        MostSignificantByteFirst,

        /// <summary>MOST-SIGNIFICANT-BYTE-LAST (little endian).</summary>
        MostSignificantByteLast,

        /// <summary>OPAQUE: the byte order does not apply.</summary>
        Opaque,

        /// <summary>Another name of MostSignificantByteLast.</summary>
        MOST_SIGNIFICANT_BYTE_LAST = MostSignificantByteLast
    }
}
