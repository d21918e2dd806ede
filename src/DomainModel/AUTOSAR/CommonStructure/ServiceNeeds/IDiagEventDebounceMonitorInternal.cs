namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagEventDebounceMonitorInternal"/>.
    /// </summary>
    public interface IDiagEventDebounceMonitorInternal : IDiagEventDebounceAlgorithm
    {
    }
}
