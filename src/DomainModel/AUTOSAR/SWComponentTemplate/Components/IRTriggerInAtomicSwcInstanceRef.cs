namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="RTriggerInAtomicSwcInstanceRef"/>.
    /// </summary>
    public interface IRTriggerInAtomicSwcInstanceRef : ITriggerInAtomicSwcInstanceRef
    {
        /// <summary>
        /// See <see cref="RTriggerInAtomicSwcInstanceRef.TargetTriggerRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration.ITrigger> TargetTriggerRef { get; }

        /// <summary>
        /// See <see cref="RTriggerInAtomicSwcInstanceRef.ContextRPortRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RTriggerInAtomicSwcInstanceRefSubtypes.IContextRPortRef> ContextRPortRef { get; }
    }
}
