namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ClientServerInterfaceMapping"/>.
    /// </summary>
    public interface IClientServerInterfaceMapping : IPortInterfaceMapping
    {
        /// <summary>
        /// See <see cref="ClientServerInterfaceMapping.TryGetMappingForError"/>.
        /// </summary>
        IApplicationError TryGetMappingForError(IApplicationError error);
    }
}
