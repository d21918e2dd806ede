namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagEventDebounceTimeBased"/>.
    /// </summary>
    public interface IDiagEventDebounceTimeBased : IDiagEventDebounceAlgorithm
    {
    }
}
