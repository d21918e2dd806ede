namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.MemorySectionSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the targets of the executableEntityRefs of a MemorySection.
    /// </summary>
    public interface IExecutableEntityRefs
    {
    }
}
