namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.DataDefProperties
{
    /// <summary>
    /// How a measurement tool presents the value (DISPLAY-PRESENTATION).
    /// </summary>
    public enum DisplayPresentationEnum
    {
        /// <summary>Not set.</summary>
        None,

        /// <summary>PRESENTATION-CONTINUOUS.</summary>
        PRESENTATION_CONTINUOUS,

        /// <summary>PRESENTATION-DISCRETE.</summary>
        PRESENTATION_DISCRETE,

        /// <summary>Same as <see cref="PRESENTATION_CONTINUOUS"/>.</summary>
        PresentationContinuous = PRESENTATION_CONTINUOUS,

        /// <summary>Same as <see cref="PRESENTATION_DISCRETE"/>.</summary>
        PresentationDiscrete = PRESENTATION_DISCRETE,
    }
}
