namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.EOCEventRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the eventRef of an EOCEventRef.
    /// </summary>
    public interface IEventRef
    {
    }
}
