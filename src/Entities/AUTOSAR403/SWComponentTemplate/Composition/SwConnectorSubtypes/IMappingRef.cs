using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwConnectorSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the MAPPING-REF of a SwConnector may refer to.
    /// </summary>
    public interface IMappingRef : IReferrable
    {
    }
}
