namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagEventDebounceMonitorInternal"/>.
    /// </summary>
    public interface IDiagEventDebounceMonitorInternal : IDiagEventDebounceAlgorithm
    {
    }
}
