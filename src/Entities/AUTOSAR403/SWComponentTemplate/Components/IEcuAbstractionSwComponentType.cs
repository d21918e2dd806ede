namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface through which other elements use an EcuAbstractionSwComponentType.
    /// </summary>
    public interface IEcuAbstractionSwComponentType : IAtomicSwComponentType
    {
    }
}
