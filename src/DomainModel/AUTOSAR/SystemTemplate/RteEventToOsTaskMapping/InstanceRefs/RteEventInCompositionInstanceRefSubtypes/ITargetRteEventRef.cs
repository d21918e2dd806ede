namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInCompositionInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of TARGET-RTE-EVENT-REF of a RteEventInCompositionInstanceRef.
    /// </summary>
    public interface ITargetRteEventRef
    {
    }
}
