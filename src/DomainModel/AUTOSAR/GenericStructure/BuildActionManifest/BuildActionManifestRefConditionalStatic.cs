using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class BuildActionManifestRefConditionalStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="BuildActionManifestRefConditional.BuildActionManifestRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic BuildActionManifestRef;
    }
}
