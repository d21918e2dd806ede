namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes
{
    /// <summary>
    /// Byte order of a base type (BYTE-ORDER).
    /// </summary>
    public enum ByteOrderEnum
    {
        /// <summary>Not set.</summary>
        None,

        /// <summary>MOST-SIGNIFICANT-BYTE-FIRST (big endian).</summary>
        MostSignificantByteFirst,

        /// <summary>MOST-SIGNIFICANT-BYTE-LAST (little endian).</summary>
        MostSignificantByteLast,

        /// <summary>OPAQUE.</summary>
        Opaque,

        /// <summary>Same as <see cref="None"/>.</summary>
        Undefined = None,
    }
}
