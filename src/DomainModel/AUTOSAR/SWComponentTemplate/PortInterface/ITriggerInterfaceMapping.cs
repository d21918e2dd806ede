namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="TriggerInterfaceMapping"/>.
    /// </summary>
    public interface ITriggerInterfaceMapping : IPortInterfaceMapping, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwConnectorSubtypes.IMappingRef
    {
    }
}
