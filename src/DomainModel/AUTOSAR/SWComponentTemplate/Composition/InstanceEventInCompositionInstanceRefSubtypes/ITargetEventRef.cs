namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.InstanceEventInCompositionInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of InstanceEventInCompositionInstanceRef.TargetEventRef.
    /// </summary>
    public interface ITargetEventRef
    {
    }
}
