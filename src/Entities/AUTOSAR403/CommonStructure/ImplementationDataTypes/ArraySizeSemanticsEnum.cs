namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// Whether an array has a fixed or a variable size (ARRAY-SIZE-SEMANTICS). The element classes of several versions use their own names.
    /// </summary>
    public enum ArraySizeSemanticsEnum
    {
        /// <summary>No value set.</summary>
        UNSPECIFIED,

        /// <summary>No or an unknown value was read.</summary>
        INVALID,

        /// <summary>No value set.</summary>
        NoSemantics,

        /// <summary>No data type to take the semantics from.</summary>
        NullValue,

        /// <summary>The zero value.</summary>
        Value0,

        /// <summary>ARXML "FIXED-SIZE".</summary>
        FIXED_SIZE,

        /// <summary>ARXML "VARIABLE-SIZE".</summary>
        VARIABLE_SIZE,

        /// <summary>ARXML "FIXED-SIZE".</summary>
        FixedSize,

        /// <summary>ARXML "VARIABLE-SIZE".</summary>
        VariableSize,

        /// <summary>Fixed size.</summary>
        FIXEDSIZE,

        /// <summary>Fixed size.</summary>
        ARRAY_SIZE_FIXED,

        /// <summary>The size is the occupied size (strings).</summary>
        ARRAY_SIZE_IDENTICAL_AS_OCCUPIED_SIZE
    }
}
