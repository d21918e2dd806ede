namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticStorageConditionNeeds"/>.
    /// </summary>
    public interface IDiagnosticStorageConditionNeeds : IDiagnosticCapabilityElement
    {
    }
}
