using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure
{
    /// <summary>
    /// A classifier that types prototypes (AtpType).
    /// </summary>
    public interface IAtpType : IAtpClassifier
    {
    }
}
