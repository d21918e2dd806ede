namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ExecutionTimeSubtypes
{
    /// <summary>
    /// Marker of the classes that may be the executable entity whose execution time an ExecutionTime describes (EXECUTABLE-ENTITY-REF).
    /// </summary>
    public interface IExecutableEntityRef
    {
    }
}
