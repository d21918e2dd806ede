namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="ParameterSwComponentType"/>.
    /// </summary>
    public interface IParameterSwComponentType : ISwComponentType
    {
    }
}
