namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.SwcTimingSubtypes
{
    /// <summary>
    /// Marker of the classes that may be the component type whose timing a SwcTiming describes (COMPONENT-REF).
    /// </summary>
    public interface IComponentRef
    {
    }
}
