using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate
{
    /// <summary>
    /// The mapping of a software component prototype to an application partition (SWC-TO-APPLICATION-PARTITION-MAPPING).
    /// </summary>
    public interface ISwcToApplicationPartitionMapping : IIdentifiable
    {
    }
}
