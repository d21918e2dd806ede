using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The base of the value specifications whose values a rule generates from arguments.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class AbstractRuleBasedValueSpecification : ValueSpecification, IAbstractRuleBasedValueSpecification
    {
        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        protected AbstractRuleBasedValueSpecification(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected AbstractRuleBasedValueSpecification(AbstractRuleBasedValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
    }
}
