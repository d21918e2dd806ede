namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.StackUsageSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the executableEntityRef of a StackUsage.
    /// </summary>
    public interface IExecutableEntityRef
    {
    }
}
