using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure
{
    /// <summary>
    /// A feature of a classifier of the abstract structure.
    /// </summary>
    public interface IAtpFeature : IIdentifiable
    {
    }
}
