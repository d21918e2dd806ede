using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// An element that can serve as a blueprint for other elements; its blueprint policies tell how the derived
    /// elements may differ from it.
    /// </summary>
    public interface IAtpBlueprint
    {
    }
}
