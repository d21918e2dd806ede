namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="AtomicSwComponentType"/>.
    /// </summary>
    public interface IAtomicSwComponentType : ISwComponentType
    {
        /// <summary>
        /// Returns the Symbol.
        /// </summary>
        string Symbol();
    }
}
