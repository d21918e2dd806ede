using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeDeclarationStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclaration.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclaration.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclaration.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclaration.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclaration.Value"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Value;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclaration.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
