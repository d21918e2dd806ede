using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="POperationInAtomicSwcInstanceRef"/>.
    /// </summary>
    public interface IPOperationInAtomicSwcInstanceRef : IOperationInAtomicSwcInstanceRef
    {
        /// <summary>
        /// This gets context PPort ref.
        /// </summary>
        IARPropertyDescriptor<POperationInAtomicSwcInstanceRefSubtypes.IContextPPortRef> ContextPPortRef { get; }

        /// <summary>
        /// This gets target provided operation ref.
        /// </summary>
        IARPropertyDescriptor<IClientServerOperation> TargetProvidedOperationRef { get; }
    }
}
