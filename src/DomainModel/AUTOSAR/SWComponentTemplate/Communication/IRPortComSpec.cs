namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="RPortComSpec"/>.
    /// </summary>
    public interface IRPortComSpec : IPortComSpec
    {
    }
}
