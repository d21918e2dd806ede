namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ApplicationCompositeElementInPortInterfaceInstanceRef.ContextDataPrototypeRef.
    /// </summary>
    public interface IContextDataPrototypeRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationCompositeElementDataPrototype
    {
    }
}
