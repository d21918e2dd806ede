namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface through which other elements use a ServiceSwComponentType.
    /// </summary>
    public interface IServiceSwComponentType : IAtomicSwComponentType
    {
    }
}
