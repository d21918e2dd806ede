namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// Whether, and how far, a constant value can be created for a data type.
    /// </summary>
    public enum CanCreateConstantKind
    {
        /// <summary>A constant can be created.</summary>
        Yes,

        /// <summary>No constant can be created for the type.</summary>
        No,

        /// <summary>The type is not valid, so nothing can be said about its constants.</summary>
        Error,

        /// <summary>Constants can be created for some parts of the type only.</summary>
        Partial,

        /// <summary>The type allows any constant.</summary>
        Full,

        /// <summary>The type allows only constants that are referenced.</summary>
        ForReferencedOnly,

        /// <summary>The type allows constants only at protection level D1.</summary>
        OnlyOnProtectionLevelD1,

        /// <summary>The structure of the application data type allows a constant.</summary>
        Ok,

        /// <summary>The application data type (or one of its parts) is not valid.</summary>
        ApplicationTypeError,

        /// <summary>The category of the application data type does not allow a constant.</summary>
        WrongCategory,

        /// <summary>An element has no type reference.</summary>
        NoTypeRef
    }
}
