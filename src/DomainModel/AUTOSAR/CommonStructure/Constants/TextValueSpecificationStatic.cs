using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class TextValueSpecificationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="TextValueSpecification.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TextValueSpecification.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TextValueSpecification.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TextValueSpecification.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TextValueSpecification.Value"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Value;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TextValueSpecification.ValueBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ValueBlueprintValue;
    }
}
