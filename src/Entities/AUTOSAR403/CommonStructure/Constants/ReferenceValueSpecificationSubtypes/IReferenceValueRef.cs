using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ReferenceValueSpecificationSubtypes
{
    /// <summary>
    /// Marker of the classes that may be the data prototype that a ReferenceValueSpecification refers to (REFERENCE-VALUE-REF).
    /// </summary>
    public interface IReferenceValueRef : IIdentifiable
    {
    }
}
