using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SimulatedExecutionTimeStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="SimulatedExecutionTime.MaximumExecutionTime"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MaximumExecutionTime;

        /// <summary>
        /// Gets the static instance for <see cref="SimulatedExecutionTime.MinimumExecutionTime"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MinimumExecutionTime;

        /// <summary>
        /// Gets the static instance for <see cref="SimulatedExecutionTime.NominalExecutionTime"/>.
        /// </summary>
        public static IPropertyDescriptorStatic NominalExecutionTime;
    }
}
