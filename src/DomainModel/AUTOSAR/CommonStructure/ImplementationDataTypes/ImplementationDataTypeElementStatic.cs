using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ImplementationDataTypeElementStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataTypeElement.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataTypeElement.ArrayImplPolicy"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ArrayImplPolicy;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataTypeElement.ArraySize"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ArraySize;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataTypeElement.ArraySizeHandling"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ArraySizeHandling;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataTypeElement.ArraySizeSemantics"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ArraySizeSemantics;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataTypeElement.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataTypeElement.IsOptional"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic IsOptional;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataTypeElement.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataTypeElement.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataTypeElement.SubElements"/>.
        /// </summary>
        public static IListDescriptorStatic SubElements;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataTypeElement.SwDataDefProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwDataDefProps;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataTypeElement.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
