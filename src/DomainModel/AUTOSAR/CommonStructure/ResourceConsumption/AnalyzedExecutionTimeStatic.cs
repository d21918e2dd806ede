using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AnalyzedExecutionTimeStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="AnalyzedExecutionTime.BestCaseExecutionTime"/>.
        /// </summary>
        public static IPropertyDescriptorStatic BestCaseExecutionTime;

        /// <summary>
        /// Gets the static instance for <see cref="AnalyzedExecutionTime.WorstCaseExecutionTime"/>.
        /// </summary>
        public static IPropertyDescriptorStatic WorstCaseExecutionTime;
    }
}
