namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface of <see cref="AssemblySwConnector"/>.
    /// </summary>
    public interface IAssemblySwConnector : ISwConnector
    {
    }
}
