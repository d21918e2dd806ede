namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface through which other elements use a ClientComSpec.
    /// </summary>
    public interface IClientComSpec : IRPortComSpec
    {
    }
}
