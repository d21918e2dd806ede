using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface
{
    /// <summary>
    /// An application error of the adaptive platform (AP-APPLICATION-ERROR) that a client server operation may raise.
    /// </summary>
    public interface IApApplicationError : IIdentifiable
    {
    }
}
