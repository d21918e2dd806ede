using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AsynchronousServerCallResultPointStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="AsynchronousServerCallResultPoint.AsynchronousServerCallPointRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AsynchronousServerCallPointRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="AsynchronousServerCallResultPoint.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="AsynchronousServerCallResultPoint.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="AsynchronousServerCallResultPoint.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class AsynchronousServerCallResultPointStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
