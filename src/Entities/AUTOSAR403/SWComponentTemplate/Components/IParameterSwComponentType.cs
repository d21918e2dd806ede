namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface through which other elements use a ParameterSwComponentType.
    /// </summary>
    public interface IParameterSwComponentType : ISwComponentType
    {
    }
}
