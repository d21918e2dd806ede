using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwAddrMethodStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAddrMethod.MemoryAllocationKeywordPolicy"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MemoryAllocationKeywordPolicy;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAddrMethod.Options"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic Options;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAddrMethod.SectionInitializationPolicy"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SectionInitializationPolicy;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAddrMethod.SectionType"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SectionType;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAddrMethod.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;
    }
}
