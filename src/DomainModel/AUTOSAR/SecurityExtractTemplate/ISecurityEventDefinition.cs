using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SecurityExtractTemplate
{
    /// <summary>
    /// The definition of a security event (SECURITY-EVENT-DEFINITION) of a security extract.
    /// </summary>
    public interface ISecurityEventDefinition : IIdentifiable
    {
    }
}
