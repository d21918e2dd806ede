namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ApplicationCompositeElementInPortInterfaceInstanceRef.RootDataPrototypeRef.
    /// </summary>
    public interface IRootDataPrototypeRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataPrototype
    {
    }
}
