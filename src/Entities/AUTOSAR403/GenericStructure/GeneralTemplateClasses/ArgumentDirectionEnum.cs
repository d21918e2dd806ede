namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// The direction of an argument (DIRECTION: IN, INOUT, OUT); UNDEFINED where none is given.
    /// The mixed-case names are the same values under the names that other classes use.
    /// </summary>
    public enum ArgumentDirectionEnum
    {
        UNDEFINED,
        IN,
        INOUT,
        OUT,
        Unknown = UNDEFINED,
        In = IN,
        Inout = INOUT,
        Out = OUT
    }
}
