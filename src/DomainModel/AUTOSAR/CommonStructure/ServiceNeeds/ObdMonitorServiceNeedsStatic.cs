using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ObdMonitorServiceNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ObdMonitorServiceNeeds.ApplicationDataTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ApplicationDataTypeRef;

        /// <summary>
        /// Gets the static instance for <see cref="ObdMonitorServiceNeeds.EventNeedsRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic EventNeedsRef;

        /// <summary>
        /// Gets the static instance for <see cref="ObdMonitorServiceNeeds.UnitAndScalingId"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic UnitAndScalingId;

        /// <summary>
        /// Gets the static instance for <see cref="ObdMonitorServiceNeeds.UpdateKind"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic UpdateKind;
    }
}
