namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of PassThroughSwConnector.ServiceInterfaceElementMappingRefs.
    /// </summary>
    public interface IServiceInterfaceElementMappingRefs
    {
    }
}
