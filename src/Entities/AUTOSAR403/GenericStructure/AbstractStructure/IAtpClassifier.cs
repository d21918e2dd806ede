using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure
{
    /// <summary>
    /// A classifier of the abstract structure: an element that has features.
    /// </summary>
    public interface IAtpClassifier : IIdentifiable
    {
    }
}
