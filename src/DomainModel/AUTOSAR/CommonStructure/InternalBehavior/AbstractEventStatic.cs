using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AbstractEventStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="AbstractEvent.ActivationReasonRepresentationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActivationReasonRepresentationRef;

        /// <summary>
        /// Gets the static instance for <see cref="AbstractEvent.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="AbstractEvent.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="AbstractEvent.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="AbstractEvent.MapToSpecificTaskName"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic MapToSpecificTaskName;

        /// <summary>
        /// Gets the static instance for <see cref="AbstractEvent.MapWithPriority"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic MapWithPriority;

        /// <summary>
        /// Gets the static instance for <see cref="AbstractEvent.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    }
}
