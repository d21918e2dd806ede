using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DiagEventDebounceCounterBasedStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="DiagEventDebounceCounterBased.CounterBasedFdcThresholdStorageValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CounterBasedFdcThresholdStorageValue;

        /// <summary>
        /// Gets the static instance for <see cref="DiagEventDebounceCounterBased.CounterDecrementStepSize"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CounterDecrementStepSize;

        /// <summary>
        /// Gets the static instance for <see cref="DiagEventDebounceCounterBased.CounterFailedThreshold"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CounterFailedThreshold;

        /// <summary>
        /// Gets the static instance for <see cref="DiagEventDebounceCounterBased.CounterIncrementStepSize"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CounterIncrementStepSize;

        /// <summary>
        /// Gets the static instance for <see cref="DiagEventDebounceCounterBased.CounterJumpDown"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CounterJumpDown;

        /// <summary>
        /// Gets the static instance for <see cref="DiagEventDebounceCounterBased.CounterJumpDownValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CounterJumpDownValue;

        /// <summary>
        /// Gets the static instance for <see cref="DiagEventDebounceCounterBased.CounterJumpUp"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CounterJumpUp;

        /// <summary>
        /// Gets the static instance for <see cref="DiagEventDebounceCounterBased.CounterJumpUpValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CounterJumpUpValue;

        /// <summary>
        /// Gets the static instance for <see cref="DiagEventDebounceCounterBased.CounterPassedThreshold"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CounterPassedThreshold;
    }
}
