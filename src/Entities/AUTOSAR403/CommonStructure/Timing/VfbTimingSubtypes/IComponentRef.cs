namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.VfbTimingSubtypes
{
    /// <summary>
    /// Marker of the classes that may be the component type whose timing a VfbTiming describes (COMPONENT-REF).
    /// </summary>
    public interface IComponentRef
    {
    }
}
