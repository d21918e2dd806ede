namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PPortInCompositionInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of PPortInCompositionInstanceRef.TargetPPortRef.
    /// </summary>
    public interface ITargetPPortRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IAbstractProvidedPortPrototype
    {
    }
}
