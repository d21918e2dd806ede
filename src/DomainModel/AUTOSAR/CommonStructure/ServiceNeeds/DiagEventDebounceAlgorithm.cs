using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The base of the algorithms that debounce a diagnostic event.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class DiagEventDebounceAlgorithm : Identifiable, IDiagEventDebounceAlgorithm
    {
        /// <summary>
        /// Initializes a new instance with the given short name, owned by <paramref name="owner"/>.
        /// </summary>
        protected DiagEventDebounceAlgorithm(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected DiagEventDebounceAlgorithm(DiagEventDebounceAlgorithm source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
    }
}
