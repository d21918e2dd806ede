namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.ImplementationDataTypeElementInPortInterfaceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF of a ImplementationDataTypeElementInPortInterfaceRef.
    /// </summary>
    public interface IContextImplementationDataElementRefs
    {
    }
}
