using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ImplementationDataTypeStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataType.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataType.DynamicArraySizeProfile"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DynamicArraySizeProfile;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataType.IsStructWithOptionalElement"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic IsStructWithOptionalElement;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataType.SubElements"/>.
        /// </summary>
        public static IListDescriptorStatic SubElements;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataType.SymbolProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SymbolProps;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationDataType.TypeEmitter"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic TypeEmitter;
    }
}
