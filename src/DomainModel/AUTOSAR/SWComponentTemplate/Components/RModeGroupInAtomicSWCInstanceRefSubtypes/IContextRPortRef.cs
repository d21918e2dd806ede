namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RModeGroupInAtomicSWCInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of RModeGroupInAtomicSWCInstanceRef.ContextRPortRef.
    /// </summary>
    public interface IContextRPortRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IAbstractRequiredPortPrototype
    {
    }
}
