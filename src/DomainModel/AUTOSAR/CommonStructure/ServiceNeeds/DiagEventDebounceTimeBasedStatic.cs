using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DiagEventDebounceTimeBasedStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="DiagEventDebounceTimeBased.TimeBasedFdcThresholdStorageValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TimeBasedFdcThresholdStorageValue;

        /// <summary>
        /// Gets the static instance for <see cref="DiagEventDebounceTimeBased.TimeFailedThreshold"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TimeFailedThreshold;

        /// <summary>
        /// Gets the static instance for <see cref="DiagEventDebounceTimeBased.TimePassedThreshold"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TimePassedThreshold;
    }
}
