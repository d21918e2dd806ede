namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class HardwareConfigurationStatic
    {
    }
}
