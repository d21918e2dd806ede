using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ArrayValueSpecificationStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ArrayValueSpecification.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ArrayValueSpecification.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ArrayValueSpecification.Elements"/>.
        /// </summary>
        public static IListDescriptorStatic Elements;

        /// <summary>
        /// Gets the static instance for <see cref="ArrayValueSpecification.IntendedPartialInitializationCount"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic IntendedPartialInitializationCount;

        /// <summary>
        /// Gets the static instance for <see cref="ArrayValueSpecification.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ArrayValueSpecification.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    }
}
