namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// The values of ArraySizeSemantics.
    /// </summary>
    public enum ArraySizeSemanticsEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        NONE,

        /// <summary>
        /// Same as <see cref="NONE"/>.
        /// </summary>
        None = NONE,

        /// <summary>
        /// Same as <see cref="NONE"/>.
        /// </summary>
        Undefined = NONE,

        /// <summary>
        /// ARXML value FIXED-SIZE.
        /// </summary>
        FixedSize,

        /// <summary>
        /// Same as <see cref="FixedSize"/>.
        /// </summary>
        FIXED_SIZE = FixedSize,

        /// <summary>
        /// Same as <see cref="FixedSize"/>.
        /// </summary>
        FIXEDSIZE = FixedSize,

        /// <summary>
        /// ARXML value VARIABLE-SIZE.
        /// </summary>
        VariableSize,

        /// <summary>
        /// Same as <see cref="VariableSize"/>.
        /// </summary>
        VARIABLE_SIZE = VariableSize
    }
}
