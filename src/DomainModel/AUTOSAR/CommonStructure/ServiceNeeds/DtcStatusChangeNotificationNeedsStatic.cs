using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DtcStatusChangeNotificationNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="DtcStatusChangeNotificationNeeds.NotificationTime"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic NotificationTime;
    }
}
