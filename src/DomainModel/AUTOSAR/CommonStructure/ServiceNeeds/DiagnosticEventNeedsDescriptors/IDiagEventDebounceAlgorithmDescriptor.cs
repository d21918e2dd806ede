using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEventNeedsDescriptors
{
    /// <summary>
    /// The descriptor of the property <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEventNeeds.DiagEventDebounceAlgorithm"/>, which creates each kind of value.
    /// </summary>
    public interface IDiagEventDebounceAlgorithmDescriptor : IPropertyDescriptor<IDiagEventDebounceAlgorithm>
    {
        /// <summary>
        /// Creates and sets a new DiagEventDebounceCounterBased; throws if the checks refuse it.
        /// </summary>
        IDiagEventDebounceCounterBased SetNewDiagEventDebounceCounterBased(bool configure = false);

        /// <summary>
        /// Creates and sets a new DiagEventDebounceMonitorInternal; throws if the checks refuse it.
        /// </summary>
        IDiagEventDebounceMonitorInternal SetNewDiagEventDebounceMonitorInternal(bool configure = false);

        /// <summary>
        /// Creates and sets a new DiagEventDebounceTimeBased; throws if the checks refuse it.
        /// </summary>
        IDiagEventDebounceTimeBased SetNewDiagEventDebounceTimeBased(bool configure = false);
    }
}
