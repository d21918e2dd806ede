using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwcExclusiveAreaPolicyStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcExclusiveAreaPolicy.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcExclusiveAreaPolicy.ApiPrinciple"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ApiPrinciple;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcExclusiveAreaPolicy.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcExclusiveAreaPolicy.ExclusiveAreaRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ExclusiveAreaRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcExclusiveAreaPolicy.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcExclusiveAreaPolicy.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    } // of class SwcExclusiveAreaPolicyStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
