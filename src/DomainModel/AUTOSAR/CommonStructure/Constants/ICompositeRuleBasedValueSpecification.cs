using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="CompositeRuleBasedValueSpecification"/>.
    /// </summary>
    public interface ICompositeRuleBasedValueSpecification : IAbstractRuleBasedValueSpecification, ISplitCarrier
    {
    }
}
