using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="NvBlockNeeds"/>.
    /// </summary>
    public interface INvBlockNeeds : IServiceNeeds
    {
        /// <summary>
        /// Gets CyclicWritingPeriod.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<double>> CyclicWritingPeriod { get; }

        /// <summary>
        /// Gets StoreAtShutdown.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<bool>> StoreAtShutdown { get; }

        /// <summary>
        /// Gets StoreCyclic.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<bool>> StoreCyclic { get; }

        /// <summary>
        /// Gets StoreImmediate.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<bool>> StoreImmediate { get; }
    }
}
