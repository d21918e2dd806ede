using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagEventDebounceTimeBased"/>.
    /// </summary>
    public interface IDiagEventDebounceTimeBased : IDiagEventDebounceAlgorithm
    {
    }
}
