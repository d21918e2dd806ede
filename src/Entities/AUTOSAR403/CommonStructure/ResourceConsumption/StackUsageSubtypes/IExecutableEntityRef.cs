namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.StackUsageSubtypes
{
    /// <summary>
    /// Marker of the classes that may be the executable entity whose stack usage a StackUsage describes (EXECUTABLE-ENTITY-REF).
    /// </summary>
    public interface IExecutableEntityRef
    {
    }
}
