namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// A value that may stand as an argument of a <see cref="CompositeRuleBasedValueSpecification"/>:
    /// an application value or an application rule based value.
    /// </summary>
    public interface ICompositeRuleBasedValueArgument : IValueSpecification
    {
    }
}
