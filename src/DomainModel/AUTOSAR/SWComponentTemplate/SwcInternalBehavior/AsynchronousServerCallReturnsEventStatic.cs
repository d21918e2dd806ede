using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AsynchronousServerCallReturnsEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="AsynchronousServerCallReturnsEvent.EventSourceRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic EventSourceRef;
    } // of class AsynchronousServerCallReturnsEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
