using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DiagnosticIoControlNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticIoControlNeeds.CurrentValueRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CurrentValueRef;

        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticIoControlNeeds.FreezeCurrentStateSupported"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic FreezeCurrentStateSupported;

        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticIoControlNeeds.ResetToDefaultSupported"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ResetToDefaultSupported;

        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticIoControlNeeds.ShortTermAdjustmentSupported"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortTermAdjustmentSupported;
    }
}
