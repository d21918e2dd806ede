namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagEventDebounceCounterBased"/>.
    /// </summary>
    public interface IDiagEventDebounceCounterBased : IDiagEventDebounceAlgorithm
    {
    }
}
