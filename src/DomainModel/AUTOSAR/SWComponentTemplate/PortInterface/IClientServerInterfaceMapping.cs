namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ClientServerInterfaceMapping"/>.
    /// </summary>
    public interface IClientServerInterfaceMapping : IPortInterfaceMapping, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwConnectorSubtypes.IMappingRef
    {
        /// <summary>
        /// See <see cref="ClientServerInterfaceMapping.TryGetMappingForError"/>.
        /// </summary>
        IApplicationError TryGetMappingForError(IApplicationError error);
    }
}
