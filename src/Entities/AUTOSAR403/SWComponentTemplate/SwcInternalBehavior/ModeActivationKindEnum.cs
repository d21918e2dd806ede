namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// When a mode switch event fires (ACTIVATION).
    /// </summary>
    public enum ModeActivationKindEnum
    {
        /// <summary>ON-ENTRY</summary>
        ONENTRY,

        /// <summary>ON-EXIT</summary>
        ONEXIT,

        /// <summary>ON-TRANSITION</summary>
        ONTRANSITION
    }
}
