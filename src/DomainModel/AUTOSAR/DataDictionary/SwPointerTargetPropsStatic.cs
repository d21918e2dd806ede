using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwPointerTargetPropsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwPointerTargetProps.TargetCategoryBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic TargetCategoryBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwPointerTargetProps.TargetCategoryNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic TargetCategoryNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwPointerTargetProps.TargetCategory"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic TargetCategory;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwPointerTargetProps.SwDataDefProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwDataDefProps;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwPointerTargetProps.FunctionPointerSignatureRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic FunctionPointerSignatureRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwPointerTargetProps.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwPointerTargetProps.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwPointerTargetProps.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwPointerTargetProps.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    }
}
