namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.POperationInAtomicSwcInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of POperationInAtomicSwcInstanceRef.ContextPPortRef.
    /// </summary>
    public interface IContextPPortRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IAbstractProvidedPortPrototype
    {
    }
}
