using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototypeSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the PROVIDED-INTERFACE-TREF of a PPortPrototype may refer to.
    /// </summary>
    public interface IProvidedInterfaceTref : IReferrable
    {
    }
}
