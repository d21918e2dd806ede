namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.VfbTimingSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the componentRef of a VfbTiming.
    /// </summary>
    public interface IComponentRef
    {
    }
}
