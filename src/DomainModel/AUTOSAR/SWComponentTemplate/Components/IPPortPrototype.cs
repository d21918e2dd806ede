using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="PPortPrototype"/>.
    /// </summary>
    public interface IPPortPrototype : IAbstractProvidedPortPrototype, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, PModeGroupInAtomicSwcInstanceRefSubtypes.IContextPPortRef, POperationInAtomicSwcInstanceRefSubtypes.IContextPPortRef, PTriggerInAtomicSwcTypeInstanceRefSubtypes.IContextPPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PPortInCompositionInstanceRefSubtypes.ITargetPPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptionSubtypes.IPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.DelegationSwConnectorSubtypes.IOuterPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IoHwAbstractionServerAnnotationSubtypes.IFailureMonitoringRef
    {
        /// <summary>
        /// See <see cref="PPortPrototype.ProvidedInterfaceTref"/>.
        /// </summary>
        IARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PPortPrototypeSubtypes.IProvidedInterfaceTref> ProvidedInterfaceTref { get; }
    }
}
