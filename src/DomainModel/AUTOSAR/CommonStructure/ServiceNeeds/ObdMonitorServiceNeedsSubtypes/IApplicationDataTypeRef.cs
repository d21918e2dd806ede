namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdMonitorServiceNeedsSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the applicationDataTypeRef of an ObdMonitorServiceNeeds.
    /// </summary>
    public interface IApplicationDataTypeRef
    {
    }
}
