using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRefSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the LOCAL-PARAMETER-REF of a AutosarParameterRef may refer to.
    /// </summary>
    public interface ILocalParameterRef : IReferrable
    {
    }
}
