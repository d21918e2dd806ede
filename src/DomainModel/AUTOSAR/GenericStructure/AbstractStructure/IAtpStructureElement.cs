using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure
{
    /// <summary>
    /// A feature that is itself a classifier of the structure (AtpStructureElement).
    /// </summary>
    public interface IAtpStructureElement : IAtpFeature
    {
    }
}
