using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class IncludedDataTypeSetStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="IncludedDataTypeSet.AutosarProjectFileRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AutosarProjectFileRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IncludedDataTypeSet.DataTypeRefs"/>.
        /// </summary>
        public static IListDescriptorStatic DataTypeRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IncludedDataTypeSet.LiteralPrefix"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic LiteralPrefix;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IncludedDataTypeSet.LiteralPrefixBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic LiteralPrefixBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IncludedDataTypeSet.LiteralPrefixNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic LiteralPrefixNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IncludedDataTypeSet.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    } // of class IncludedDataTypeSetStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
