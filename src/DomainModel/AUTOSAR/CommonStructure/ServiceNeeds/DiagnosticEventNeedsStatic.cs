using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DiagnosticEventNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticEventNeeds.DeferringFidRefs"/>.
        /// </summary>
        public static IListDescriptorStatic DeferringFidRefs;

        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticEventNeeds.DiagEventDebounceAlgorithm"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DiagEventDebounceAlgorithm;

        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticEventNeeds.InhibitingFidRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic InhibitingFidRef;

        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticEventNeeds.InhibitingSecondaryFidRefs"/>.
        /// </summary>
        public static IListDescriptorStatic InhibitingSecondaryFidRefs;

        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticEventNeeds.PrestoredFreezeframeStoredInNvm"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic PrestoredFreezeframeStoredInNvm;

        /// <summary>
        /// Gets the static instance for <see cref="DiagnosticEventNeeds.UsesMonitorData"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic UsesMonitorData;
    }
}
