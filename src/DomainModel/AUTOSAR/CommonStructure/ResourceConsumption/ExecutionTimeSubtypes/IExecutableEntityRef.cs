namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ExecutionTimeSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the executableEntityRef of an ExecutionTime.
    /// </summary>
    public interface IExecutableEntityRef
    {
    }
}
