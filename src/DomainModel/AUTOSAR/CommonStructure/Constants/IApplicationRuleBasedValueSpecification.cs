using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ApplicationRuleBasedValueSpecification"/>.
    /// </summary>
    public interface IApplicationRuleBasedValueSpecification : IAbstractRuleBasedValueSpecification, ISplitCarrier
    {
        /// <summary>
        /// Gets Category.
        /// </summary>
        IPrimitiveDescriptor<string> Category { get; }
    }
}
