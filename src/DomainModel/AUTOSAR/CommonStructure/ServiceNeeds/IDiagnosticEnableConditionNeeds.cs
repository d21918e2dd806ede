namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticEnableConditionNeeds"/>.
    /// </summary>
    public interface IDiagnosticEnableConditionNeeds : IDiagnosticCapabilityElement
    {
    }
}
