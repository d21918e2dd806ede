namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RTriggerInAtomicSwcInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of RTriggerInAtomicSwcInstanceRef.ContextRPortRef.
    /// </summary>
    public interface IContextRPortRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IAbstractRequiredPortPrototype
    {
    }
}
