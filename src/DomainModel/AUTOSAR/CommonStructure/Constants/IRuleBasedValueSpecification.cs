using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="RuleBasedValueSpecification"/>.
    /// </summary>
    public interface IRuleBasedValueSpecification : IARObject, ISplitCarrier
    {
    }
}
