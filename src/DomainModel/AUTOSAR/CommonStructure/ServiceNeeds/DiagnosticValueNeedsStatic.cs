using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DiagnosticValueNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="DiagnosticValueNeeds.DataLength"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DataLength;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DiagnosticValueNeeds.DiagnosticValueAccess"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DiagnosticValueAccess;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DiagnosticValueNeeds.FixedLength"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic FixedLength;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DiagnosticValueNeeds.ProcessingStyle"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ProcessingStyle;
    }
}
