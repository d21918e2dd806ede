using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="RuleBasedValueSpecification"/>.
    /// </summary>
    public interface IRuleBasedValueSpecification : IARObject
    {
    }
}
