namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagEventDebounceCounterBased"/>.
    /// </summary>
    public interface IDiagEventDebounceCounterBased : IDiagEventDebounceAlgorithm
    {
    }
}
