namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface of <see cref="DelegationSwConnector"/>.
    /// </summary>
    public interface IDelegationSwConnector : ISwConnector
    {
    }
}
