using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOptionSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the PORT-REF of a PortAPIOption may refer to.
    /// </summary>
    public interface IPortRef : IReferrable
    {
    }
}
