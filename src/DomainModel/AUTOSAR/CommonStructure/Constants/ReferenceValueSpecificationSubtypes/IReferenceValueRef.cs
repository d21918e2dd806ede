namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecificationSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the referenceValueRef of a ReferenceValueSpecification.
    /// </summary>
    public interface IReferenceValueRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable
    {
    }
}
