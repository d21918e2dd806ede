using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DiagnosticCommunicationManagerNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticCommunicationManagerNeeds.ServiceRequestCallbackType"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ServiceRequestCallbackType;
    }
}
