using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DiagnosticCapabilityElementStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticCapabilityElement.Audiences"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic Audiences;

        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticCapabilityElement.DiagRequirement"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DiagRequirement;

        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticCapabilityElement.SecurityAccessLevel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SecurityAccessLevel;
    }
}
