namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PModeGroupInAtomicSwcInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of PModeGroupInAtomicSwcInstanceRef.ContextPPortRef.
    /// </summary>
    public interface IContextPPortRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IAbstractProvidedPortPrototype
    {
    }
}
