using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ApplicationValueSpecificationStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ApplicationValueSpecification.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationValueSpecification.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationValueSpecification.Category"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Category;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationValueSpecification.CategoryBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CategoryBlueprintValue;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationValueSpecification.CategoryNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CategoryNamePattern;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationValueSpecification.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationValueSpecification.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationValueSpecification.SwAxisConts"/>.
        /// </summary>
        public static IListDescriptorStatic SwAxisConts;

        /// <summary>
        /// Gets the static instance for <see cref="ApplicationValueSpecification.SwValueCont"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwValueCont;
    }
}
