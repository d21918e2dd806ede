using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure
{
    /// <summary>
    /// An element of the abstract structure that is composed of features (AtpClassifier).
    /// </summary>
    public interface IAtpClassifier : IIdentifiable
    {
    }
}
