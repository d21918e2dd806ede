namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec
{
    /// <summary>
    /// What happens to a value out of its range (HANDLE-OUT-OF-RANGE).
    /// </summary>
    public enum HandleOutOfRangeEnum
    {
        /// <summary>Not set.</summary>
        Unknown,

        /// <summary>DEFAULT.</summary>
        DEFAULT,

        /// <summary>EXTERNAL-REPLACEMENT.</summary>
        EXTERNAL_REPLACEMENT,

        /// <summary>IGNORE.</summary>
        IGNORE,

        /// <summary>INVALID.</summary>
        INVALID,

        /// <summary>NONE.</summary>
        NONE,

        /// <summary>SATURATE.</summary>
        SATURATE,

        /// <summary>Same as <see cref="DEFAULT"/>.</summary>
        Default = DEFAULT,

        /// <summary>Same as <see cref="EXTERNAL_REPLACEMENT"/>.</summary>
        ExternalReplacement = EXTERNAL_REPLACEMENT,

        /// <summary>Same as <see cref="IGNORE"/>.</summary>
        Ignore = IGNORE,

        /// <summary>Same as <see cref="INVALID"/>.</summary>
        Invalid = INVALID,

        /// <summary>Same as <see cref="NONE"/>.</summary>
        None = NONE,

        /// <summary>Same as <see cref="SATURATE"/>.</summary>
        Saturate = SATURATE,
    }
}
