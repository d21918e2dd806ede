namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SerializationProperties.TlvDataIdDefinitionSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of TLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF of a TlvDataIdDefinition.
    /// </summary>
    public interface ITlvImplementationDataTypeElementRef
    {
    }
}
