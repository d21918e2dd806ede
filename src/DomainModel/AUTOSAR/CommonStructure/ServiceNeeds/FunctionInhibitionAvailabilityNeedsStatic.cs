using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class FunctionInhibitionAvailabilityNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="FunctionInhibitionAvailabilityNeeds.ControlledFidRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ControlledFidRef;
    }
}
