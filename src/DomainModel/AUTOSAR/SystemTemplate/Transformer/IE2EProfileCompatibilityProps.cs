using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer
{
    /// <summary>
    /// The E2E profile compatibility properties (E-2-E-PROFILE-COMPATIBILITY-PROPS) that an end-to-end transformation ComSpec refers to.
    /// </summary>
    public interface IE2EProfileCompatibilityProps : IARElement
    {
    }
}
