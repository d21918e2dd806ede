namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwConnectorSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of SwConnector.MappingRef.
    /// </summary>
    public interface IMappingRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterfaceMapping
    {
    }
}
