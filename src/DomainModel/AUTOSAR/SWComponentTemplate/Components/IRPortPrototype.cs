using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="RPortPrototype"/>.
    /// </summary>
    public interface IRPortPrototype : IAbstractRequiredPortPrototype, RModeGroupInAtomicSWCInstanceRefSubtypes.IContextRPortRef, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, ROperationInAtomicSwcInstanceRefSubtypes.IContextRPortRef, RTriggerInAtomicSwcInstanceRefSubtypes.IContextRPortRef, RVariableInAtomicSwcInstanceRefSubtypes.IContextRPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.RPortInCompositionInstanceRefSubtypes.ITargetRPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptionSubtypes.IPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.DelegationSwConnectorSubtypes.IOuterPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IoHwAbstractionServerAnnotationSubtypes.IFailureMonitoringRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes.IRequiredOuterPortRef
    {
        /// <summary>
        /// See <see cref="RPortPrototype.RequiredInterfaceTref"/>.
        /// </summary>
        IARPropertyDescriptor<RPortPrototypeSubtypes.IRequiredInterfaceTref> RequiredInterfaceTref { get; }
    }
}
