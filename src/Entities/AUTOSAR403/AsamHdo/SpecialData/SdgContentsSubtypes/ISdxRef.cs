using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements a special data reference (SDX-REF) may refer to.
    /// </summary>
    public interface ISdxRef : IReferrable
    {
    }
}
