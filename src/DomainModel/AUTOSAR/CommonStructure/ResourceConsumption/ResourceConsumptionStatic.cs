using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ResourceConsumptionStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ResourceConsumption.AccessCountSets"/>.
        /// </summary>
        public static IListDescriptorStatic AccessCountSets;

        /// <summary>
        /// Gets the static instance for <see cref="ResourceConsumption.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ResourceConsumption.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ResourceConsumption.ExecutionTimes"/>.
        /// </summary>
        public static IListDescriptorStatic ExecutionTimes;

        /// <summary>
        /// Gets the static instance for <see cref="ResourceConsumption.HeapUsages"/>.
        /// </summary>
        public static IListDescriptorStatic HeapUsages;

        /// <summary>
        /// Gets the static instance for <see cref="ResourceConsumption.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ResourceConsumption.MemorySections"/>.
        /// </summary>
        public static IListDescriptorStatic MemorySections;

        /// <summary>
        /// Gets the static instance for <see cref="ResourceConsumption.MemoryUsages"/>.
        /// </summary>
        public static IListDescriptorStatic MemoryUsages;

        /// <summary>
        /// Gets the static instance for <see cref="ResourceConsumption.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="ResourceConsumption.SectionNamePrefixs"/>.
        /// </summary>
        public static IListDescriptorStatic SectionNamePrefixs;

        /// <summary>
        /// Gets the static instance for <see cref="ResourceConsumption.StackUsages"/>.
        /// </summary>
        public static IListDescriptorStatic StackUsages;
    }
}
