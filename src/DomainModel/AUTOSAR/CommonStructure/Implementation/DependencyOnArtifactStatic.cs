using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DependencyOnArtifactStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="DependencyOnArtifact.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="DependencyOnArtifact.ArtifactDescriptor"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ArtifactDescriptor;

        /// <summary>
        /// Gets the static instance for <see cref="DependencyOnArtifact.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="DependencyOnArtifact.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="DependencyOnArtifact.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="DependencyOnArtifact.Usages"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic Usages;

        /// <summary>
        /// Gets the static instance for <see cref="DependencyOnArtifact.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
