using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMappingSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the FIRST-DATA-PROTOTYPE-REF of a DataPrototypeMapping may refer to.
    /// </summary>
    public interface IFirstDataPrototypeRef : IReferrable
    {
    }
}
