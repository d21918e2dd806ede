using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RoughEstimateOfExecutionTimeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoughEstimateOfExecutionTime.AdditionalInformation"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AdditionalInformation;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RoughEstimateOfExecutionTime.EstimatedExecutionTime"/>.
        /// </summary>
        public static IPropertyDescriptorStatic EstimatedExecutionTime;
    }
}
