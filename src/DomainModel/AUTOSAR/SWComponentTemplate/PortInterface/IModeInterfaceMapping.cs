namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ModeInterfaceMapping"/>.
    /// </summary>
    public interface IModeInterfaceMapping : IPortInterfaceMapping
    {
    }
}
