namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface through which other elements use a ServerComSpec.
    /// </summary>
    public interface IServerComSpec : IPPortComSpec
    {
    }
}
