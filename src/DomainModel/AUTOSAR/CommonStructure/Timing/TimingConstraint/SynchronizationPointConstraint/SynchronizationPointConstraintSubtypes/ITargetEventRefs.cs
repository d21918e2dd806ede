namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint.SynchronizationPointConstraintSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the targetEventRefs of a SynchronizationPointConstraint.
    /// </summary>
    public interface ITargetEventRefs
    {
    }
}
