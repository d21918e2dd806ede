using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeDeclarationGroupPrototypeStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroupPrototype.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroupPrototype.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroupPrototype.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroupPrototype.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroupPrototype.SwCalibrationAccess"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwCalibrationAccess;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroupPrototype.TypeTref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TypeTref;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroupPrototype.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
