namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="ROperationInAtomicSwcInstanceRef"/>.
    /// </summary>
    public interface IROperationInAtomicSwcInstanceRef : IOperationInAtomicSwcInstanceRef
    {
        /// <summary>
        /// See <see cref="ROperationInAtomicSwcInstanceRef.TargetRequiredOperationRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation> TargetRequiredOperationRef { get; }

        /// <summary>
        /// See <see cref="ROperationInAtomicSwcInstanceRef.ContextRPortRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.ROperationInAtomicSwcInstanceRefSubtypes.IContextRPortRef> ContextRPortRef { get; }
    }
}
