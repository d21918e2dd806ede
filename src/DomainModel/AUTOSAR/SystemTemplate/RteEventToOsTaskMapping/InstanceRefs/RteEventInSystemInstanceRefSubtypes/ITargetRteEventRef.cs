namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInSystemInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of TARGET-RTE-EVENT-REF of a RteEventInSystemInstanceRef.
    /// </summary>
    public interface ITargetRteEventRef
    {
    }
}
