namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface through which other elements use an AtomicSwComponentType.
    /// </summary>
    public interface IAtomicSwComponentType : ISwComponentType
    {
    }
}
