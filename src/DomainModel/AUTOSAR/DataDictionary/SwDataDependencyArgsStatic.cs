using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwDataDependencyArgsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDependencyArgs.MixedContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic MixedContent;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDependencyArgs.ArParameter"/>.
        /// </summary>
        public static IListDescriptorStatic ArParameter;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDependencyArgs.McDataInstanceRef"/>.
        /// </summary>
        public static IListDescriptorStatic McDataInstanceRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDependencyArgs.AutosarVariable"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarVariable;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDependencyArgs.McDataInstanceVarRef"/>.
        /// </summary>
        public static IListDescriptorStatic McDataInstanceVarRef;
    }
}
