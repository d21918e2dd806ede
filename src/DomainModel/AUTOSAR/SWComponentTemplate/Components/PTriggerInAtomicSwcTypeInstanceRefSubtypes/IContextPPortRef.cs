namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of PTriggerInAtomicSwcTypeInstanceRef.ContextPPortRef.
    /// </summary>
    public interface IContextPPortRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IAbstractProvidedPortPrototype
    {
    }
}
