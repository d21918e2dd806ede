namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes
{
    /// <summary>
    /// The platform type that a SwBaseType stands for.
    /// </summary>
    public enum BaseTypeEnum
    {
        /// <summary>The base type matches none of the platform types.</summary>
        Unknown,

        BOOLEAN,
        UINT8,
        UINT16,
        UINT32,
        SINT8,
        SINT16,
        SINT32,
        FLOAT32_IEEE,
        FLOAT64_IEEE,
        STRING
    }
}
