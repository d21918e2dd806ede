using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the CONTEXT-DATA-PROTOTYPE-REF of a ApplicationCompositeElementInPortInterfaceInstanceRef may refer to.
    /// </summary>
    public interface IContextDataPrototypeRef : IReferrable
    {
    }
}
