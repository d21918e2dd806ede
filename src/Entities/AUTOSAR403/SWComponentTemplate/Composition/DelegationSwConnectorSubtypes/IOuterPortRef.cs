using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.DelegationSwConnectorSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the OUTER-PORT-REF of a DelegationSwConnector may refer to.
    /// </summary>
    public interface IOuterPortRef : IReferrable
    {
    }
}
