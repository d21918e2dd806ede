using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="NumericalRuleBasedValueSpecification"/>.
    /// </summary>
    public interface INumericalRuleBasedValueSpecification : IAbstractRuleBasedValueSpecification, ISplitCarrier
    {
    }
}
