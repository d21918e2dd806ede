namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface through which other elements use an AssemblySwConnector.
    /// </summary>
    public interface IAssemblySwConnector : ISwConnector
    {
    }
}
