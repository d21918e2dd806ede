namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// Whether a constant can be created for a data type, and if not, why.
    /// </summary>
    public enum CanCreateConstantKind
    {
        /// <summary>A constant can be created.</summary>
        Possible,

        /// <summary>No constant can be created for the type.</summary>
        NotPossible,

        /// <summary>The type needs no constant.</summary>
        NotNecessary,

        /// <summary>The type, or its structure, is not supported.</summary>
        NotSupported,

        /// <summary>Constants for the type of an element are not supported.</summary>
        ConstantForTypeNotSupported,

        /// <summary>The value specification has an invalid format.</summary>
        ValueSpecFormatInvalid,

        /// <summary>A primitive element of the structure is not supported.</summary>
        NotSupportedPrimitiveElement,

        /// <summary>The implementation data type structure is invalid.</summary>
        InvalidIdtStructure,

        /// <summary>The structure of the type is invalid.</summary>
        InvalidStructure,

        /// <summary>A constant is not allowed (no type or a circular type).</summary>
        NotAllowed,

        /// <summary>The category of the type is wrong.</summary>
        WRONG_COMPOSITIONTYPE,

        /// <summary>Same as <see cref="Possible"/>.</summary>
        OK = Possible,

        /// <summary>Same as <see cref="Possible"/>.</summary>
        Valid = Possible,

        /// <summary>Same as <see cref="Possible"/>.</summary>
        CanCreateConstant = Possible,
    }
}
