namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptions
{
    /// <summary>
    /// The interface of <see cref="CommunicationBufferLocking"/>.
    /// </summary>
    public interface ICommunicationBufferLocking : ISwcSupportedFeature
    {
    }
}
