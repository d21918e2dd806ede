using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ExecutableEntityStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ExecutableEntity.ActivationReasons"/>.
        /// </summary>
        public static IListDescriptorStatic ActivationReasons;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutableEntity.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutableEntity.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutableEntity.CanEnters"/>.
        /// </summary>
        public static IListDescriptorStatic CanEnters;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutableEntity.ExclusiveAreaNestingOrderRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ExclusiveAreaNestingOrderRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutableEntity.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutableEntity.MinimumStartInterval"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MinimumStartInterval;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutableEntity.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutableEntity.ReentrancyLevel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ReentrancyLevel;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutableEntity.RunsInsides"/>.
        /// </summary>
        public static IListDescriptorStatic RunsInsides;

        /// <summary>
        /// Gets the static instance for <see cref="ExecutableEntity.SwAddrMethodRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwAddrMethodRef;
    }
}
