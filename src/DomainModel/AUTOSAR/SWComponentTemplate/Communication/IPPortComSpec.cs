namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="PPortComSpec"/>.
    /// </summary>
    public interface IPPortComSpec : IPortComSpec
    {
    }
}
