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

        /// <summary>
        /// See <see cref="AtomicSwComponentType.InternalBehaviors"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> InternalBehaviors { get; }
    }
}
