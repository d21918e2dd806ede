using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AsynchronousServerCallPointStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="AsynchronousServerCallPoint.ReferencingResultPoints"/>.
        /// </summary>
        public static IReadOnlyListDescriptorStatic ReferencingResultPoints;
    } // of class AsynchronousServerCallPointStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
