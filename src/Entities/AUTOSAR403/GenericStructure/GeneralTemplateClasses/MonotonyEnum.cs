namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// The monotony of a constrained value (MONOTONY): the ARXML form is the name with '-' for '_'.
    /// </summary>
    public enum MonotonyEnum
    {
        /// <summary>No monotony is set; none is written.</summary>
        NotSet,

        DECREASING,
        INCREASING,
        NO_MONOTONY,
        STRICTLY_DECREASING,
        STRICTLY_INCREASING
    }
}
