using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticEventNeedsDescriptors
{
    /// <summary>
    /// The descriptor of the DIAG-EVENT-DEBOUNCE-ALGORITHM of a <see cref="DiagnosticEventNeeds"/>.
    /// </summary>
    public interface IDiagEventDebounceAlgorithmDescriptor : IPropertyDescriptor<IDiagEventDebounceAlgorithm>
    {
        /// <summary>Creates a new DiagEventDebounceCounterBased and sets it as the value; throws if a check refuses it.</summary>
        IDiagEventDebounceCounterBased SetNewDiagEventDebounceCounterBased();

        /// <summary>Creates a new DiagEventDebounceMonitorInternal and sets it as the value; throws if a check refuses it.</summary>
        IDiagEventDebounceMonitorInternal SetNewDiagEventDebounceMonitorInternal();

        /// <summary>Creates a new DiagEventDebounceTimeBased and sets it as the value; throws if a check refuses it.</summary>
        IDiagEventDebounceTimeBased SetNewDiagEventDebounceTimeBased();
    }
}
