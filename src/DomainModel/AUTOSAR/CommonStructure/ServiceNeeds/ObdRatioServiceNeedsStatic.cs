using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ObdRatioServiceNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ObdRatioServiceNeeds.ConnectionType"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ConnectionType;

        /// <summary>
        /// Gets the static instance for <see cref="ObdRatioServiceNeeds.RateBasedMonitoredEventRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RateBasedMonitoredEventRef;

        /// <summary>
        /// Gets the static instance for <see cref="ObdRatioServiceNeeds.UsedFidRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UsedFidRef;
    }
}
