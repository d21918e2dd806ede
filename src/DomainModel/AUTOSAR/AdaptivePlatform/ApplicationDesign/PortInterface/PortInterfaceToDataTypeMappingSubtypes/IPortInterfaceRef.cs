namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.PortInterfaceToDataTypeMappingSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of PORT-INTERFACE-REF of a PortInterfaceToDataTypeMapping.
    /// </summary>
    public interface IPortInterfaceRef
    {
    }
}
