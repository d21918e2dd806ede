using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SynchronousServerCallPointStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SynchronousServerCallPoint.CalledFromWithinExclusiveAreaRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CalledFromWithinExclusiveAreaRef;
    } // of class SynchronousServerCallPointStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
