using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the VALUE-REF of a EcucReferenceValue may refer to.
    /// </summary>
    public interface IValueRef : IReferrable
    {
    }
}
