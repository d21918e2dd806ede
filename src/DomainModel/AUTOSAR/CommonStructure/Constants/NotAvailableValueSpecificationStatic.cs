using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class NotAvailableValueSpecificationStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="NotAvailableValueSpecification.DefaultPattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DefaultPattern;

        /// <summary>
        /// Gets the static instance for <see cref="NotAvailableValueSpecification.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="NotAvailableValueSpecification.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="NotAvailableValueSpecification.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="NotAvailableValueSpecification.UniqueAutosarProjectFileAssignment"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignment;
    }
}
