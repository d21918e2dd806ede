using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CodeStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="Code.ArtifactDescriptors"/>.
        /// </summary>
        public static IListDescriptorStatic ArtifactDescriptors;

        /// <summary>
        /// Gets the static instance for <see cref="Code.CallbackHeaderRefs"/>.
        /// </summary>
        public static IListDescriptorStatic CallbackHeaderRefs;
    }
}
