using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure
{
    /// <summary>
    /// A feature of a classifier (AtpFeature).
    /// </summary>
    public interface IAtpFeature : IIdentifiable
    {
    }
}
