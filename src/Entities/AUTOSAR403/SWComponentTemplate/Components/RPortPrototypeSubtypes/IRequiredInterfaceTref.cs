using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RPortPrototypeSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the REQUIRED-INTERFACE-TREF of a RPortPrototype may refer to.
    /// </summary>
    public interface IRequiredInterfaceTref : IReferrable
    {
    }
}
