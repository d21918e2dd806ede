using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DiagnosticEventInfoNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticEventInfoNeeds.ObdDtcNumber"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ObdDtcNumber;

        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticEventInfoNeeds.UdsDtcNumber"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic UdsDtcNumber;
    }
}
