namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="AbstractRuleBasedValueSpecification"/>.
    /// </summary>
    public interface IAbstractRuleBasedValueSpecification : IValueSpecification
    {
    }
}
