namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RVariableInAtomicSwcInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of RVariableInAtomicSwcInstanceRef.ContextRPortRef.
    /// </summary>
    public interface IContextRPortRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IAbstractRequiredPortPrototype
    {
    }
}
