namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticRoutineNeeds"/>.
    /// </summary>
    public interface IDiagnosticRoutineNeeds : IDiagnosticCapabilityElement
    {
    }
}
