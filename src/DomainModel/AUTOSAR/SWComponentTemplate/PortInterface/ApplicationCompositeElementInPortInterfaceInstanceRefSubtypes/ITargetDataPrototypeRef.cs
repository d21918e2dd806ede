namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ApplicationCompositeElementInPortInterfaceInstanceRef.TargetDataPrototypeRef.
    /// </summary>
    public interface ITargetDataPrototypeRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationCompositeElementDataPrototype
    {
    }
}
