using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate
{
    /// <summary>
    /// The mappings of a system (SYSTEM-MAPPING): software to ECUs, data to signals and the like.
    /// </summary>
    public interface ISystemMapping : IIdentifiable
    {
    }
}
