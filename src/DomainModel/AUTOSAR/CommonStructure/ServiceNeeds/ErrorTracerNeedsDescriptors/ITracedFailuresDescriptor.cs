using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ErrorTracerNeedsDescriptors
{
    /// <summary>
    /// The descriptor of the list <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ErrorTracerNeeds.TracedFailures"/>, which creates each kind of value.
    /// </summary>
    public interface ITracedFailuresDescriptor : IListDescriptor<ITracedFailure>
    {
        /// <summary>
        /// Adds a new DevelopmentError; throws if the checks refuse it.
        /// </summary>
        IDevelopmentError AddNewDevelopmentError(bool configure = false);

        /// <summary>
        /// Adds a new RuntimeError; throws if the checks refuse it.
        /// </summary>
        IRuntimeError AddNewRuntimeError(bool configure = false);

        /// <summary>
        /// Adds a new TransientFault; throws if the checks refuse it.
        /// </summary>
        ITransientFault AddNewTransientFault(bool configure = false);
    }
}
