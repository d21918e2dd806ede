namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
    /// <summary>
    /// Direction of an operation argument (DIRECTION).
    /// </summary>
    public enum ArgumentDirectionEnum
    {
        /// <summary>Not set.</summary>
        UNDEFINED,

        /// <summary>IN.</summary>
        IN,

        /// <summary>OUT.</summary>
        OUT,

        /// <summary>INOUT.</summary>
        INOUT,

        /// <summary>Same as <see cref="UNDEFINED"/>.</summary>
        Undefined = UNDEFINED,
    }
}
