namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="RVariableInAtomicSwcInstanceRef"/>.
    /// </summary>
    public interface IRVariableInAtomicSwcInstanceRef : IVariableInAtomicSwcInstanceRef
    {
        /// <summary>
        /// See <see cref="RVariableInAtomicSwcInstanceRef.TargetDataElementRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype> TargetDataElementRef { get; }

        /// <summary>
        /// See <see cref="RVariableInAtomicSwcInstanceRef.ContextRPortRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRefSubtypes.IContextRPortRef> ContextRPortRef { get; }
    }
}
