using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class LinkerStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="Linker.Name"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Name;

        /// <summary>
        /// Gets the static instance for <see cref="Linker.Options"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Options;

        /// <summary>
        /// Gets the static instance for <see cref="Linker.Vendor"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Vendor;

        /// <summary>
        /// Gets the static instance for <see cref="Linker.Version"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Version;
    }
}
