using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class MeasuredHeapUsageStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="MeasuredHeapUsage.AverageMemoryConsumption"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AverageMemoryConsumption;

        /// <summary>
        /// Gets the static instance for <see cref="MeasuredHeapUsage.MaximumMemoryConsumption"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaximumMemoryConsumption;

        /// <summary>
        /// Gets the static instance for <see cref="MeasuredHeapUsage.MinimumMemoryConsumption"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MinimumMemoryConsumption;

        /// <summary>
        /// Gets the static instance for <see cref="MeasuredHeapUsage.TestPattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic TestPattern;
    }
}
