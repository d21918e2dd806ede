namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="PRPortPrototype"/>.
    /// </summary>
    public interface IPRPortPrototype : IAbstractProvidedPortPrototype, IAbstractRequiredPortPrototype, PModeGroupInAtomicSwcInstanceRefSubtypes.IContextPPortRef, POperationInAtomicSwcInstanceRefSubtypes.IContextPPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PPortInCompositionInstanceRefSubtypes.ITargetPPortRef, RModeGroupInAtomicSWCInstanceRefSubtypes.IContextRPortRef, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, ROperationInAtomicSwcInstanceRefSubtypes.IContextRPortRef, RTriggerInAtomicSwcInstanceRefSubtypes.IContextRPortRef, RVariableInAtomicSwcInstanceRefSubtypes.IContextRPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.RPortInCompositionInstanceRefSubtypes.ITargetRPortRef, PTriggerInAtomicSwcTypeInstanceRefSubtypes.IContextPPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptionSubtypes.IPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.DelegationSwConnectorSubtypes.IOuterPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IoHwAbstractionServerAnnotationSubtypes.IFailureMonitoringRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes.IRequiredOuterPortRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes.IProvidedOuterPortRef
    {
    }
}
