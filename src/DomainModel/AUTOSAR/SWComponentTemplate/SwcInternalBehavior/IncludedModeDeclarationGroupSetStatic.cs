using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class IncludedModeDeclarationGroupSetStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="IncludedModeDeclarationGroupSet.AutosarProjectFileRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AutosarProjectFileRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IncludedModeDeclarationGroupSet.ModeDeclarationGroupRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ModeDeclarationGroupRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IncludedModeDeclarationGroupSet.Prefix"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Prefix;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IncludedModeDeclarationGroupSet.PrefixBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic PrefixBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IncludedModeDeclarationGroupSet.PrefixNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic PrefixNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="IncludedModeDeclarationGroupSet.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    } // of class IncludedModeDeclarationGroupSetStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
