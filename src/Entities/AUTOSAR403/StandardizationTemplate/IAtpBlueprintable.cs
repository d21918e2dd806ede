using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate
{
    /// <summary>
    /// Marker of the elements that a blueprint may stand for (component types, port interfaces...).
    /// </summary>
    public interface IAtpBlueprintable : IReferrable
    {
    }
}
