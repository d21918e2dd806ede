using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortPrototypeBlueprintInitValueSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the DATA-PROTOTYPE-REF of a PortPrototypeBlueprintInitValue may refer to.
    /// </summary>
    public interface IDataPrototypeRef : IReferrable
    {
    }
}
