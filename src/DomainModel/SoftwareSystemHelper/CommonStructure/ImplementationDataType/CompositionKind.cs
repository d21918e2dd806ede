namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType
{
    /// <summary>
    /// How a data type is composed: a simple value, an array or a record (structure).
    /// </summary>
    public enum CompositionKind
    {
        /// <summary>Not known (no type, or a category without a composition).</summary>
        None,

        /// <summary>A primitive value.</summary>
        Simple,

        /// <summary>An array of elements.</summary>
        Array,

        /// <summary>A record (structure) of elements.</summary>
        Record,

        /// <summary>Same as <see cref="None"/>.</summary>
        NONE = None,

        /// <summary>Same as <see cref="None"/>.</summary>
        NotSet = None,

        /// <summary>Same as <see cref="Record"/>.</summary>
        Structure = Record,
    }
}
