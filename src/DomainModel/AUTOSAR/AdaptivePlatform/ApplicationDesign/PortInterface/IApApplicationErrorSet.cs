using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface
{
    /// <summary>
    /// A set of application errors of the adaptive platform (AP-APPLICATION-ERROR-SET) that a client server operation may raise.
    /// </summary>
    public interface IApApplicationErrorSet : IARElement
    {
    }
}
