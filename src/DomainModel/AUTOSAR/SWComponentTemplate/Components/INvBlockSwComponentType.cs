namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="NvBlockSwComponentType"/>.
    /// </summary>
    public interface INvBlockSwComponentType : IAtomicSwComponentType
    {
    }
}
