namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.ModeRequestTypeMapSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the implementationDataTypeRef of a ModeRequestTypeMap.
    /// </summary>
    public interface IImplementationDataTypeRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IAbstractImplementationDataType
    {
    }
}
