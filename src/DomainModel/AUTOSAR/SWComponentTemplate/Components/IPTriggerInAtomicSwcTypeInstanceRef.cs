using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="PTriggerInAtomicSwcTypeInstanceRef"/>.
    /// </summary>
    public interface IPTriggerInAtomicSwcTypeInstanceRef : ITriggerInAtomicSwcInstanceRef
    {
        /// <summary>
        /// See <see cref="PTriggerInAtomicSwcTypeInstanceRef.TargetTriggerRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration.ITrigger> TargetTriggerRef { get; }

        /// <summary>
        /// See <see cref="PTriggerInAtomicSwcTypeInstanceRef.ContextPPortRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRefSubtypes.IContextPPortRef> ContextPPortRef { get; }
    }
}
