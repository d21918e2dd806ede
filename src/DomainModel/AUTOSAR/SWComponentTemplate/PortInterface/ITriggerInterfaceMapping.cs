namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="TriggerInterfaceMapping"/>.
    /// </summary>
    public interface ITriggerInterfaceMapping : IPortInterfaceMapping
    {
    }
}
