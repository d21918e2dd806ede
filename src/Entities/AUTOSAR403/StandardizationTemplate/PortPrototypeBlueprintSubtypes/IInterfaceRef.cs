using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortPrototypeBlueprintSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the INTERFACE-REF of a PortPrototypeBlueprint may refer to.
    /// </summary>
    public interface IInterfaceRef : IReferrable
    {
    }
}
