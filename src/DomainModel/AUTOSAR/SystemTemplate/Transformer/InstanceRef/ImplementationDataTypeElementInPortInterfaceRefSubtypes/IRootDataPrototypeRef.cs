namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.ImplementationDataTypeElementInPortInterfaceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ROOT-DATA-PROTOTYPE-REF of a ImplementationDataTypeElementInPortInterfaceRef.
    /// </summary>
    public interface IRootDataPrototypeRef
    {
    }
}
