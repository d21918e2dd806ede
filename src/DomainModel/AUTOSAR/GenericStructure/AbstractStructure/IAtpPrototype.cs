using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure
{
    /// <summary>
    /// A feature typed by an AtpType (AtpPrototype).
    /// </summary>
    public interface IAtpPrototype : IAtpFeature
    {
    }
}
