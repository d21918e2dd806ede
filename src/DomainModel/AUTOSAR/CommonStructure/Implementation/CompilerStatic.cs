using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CompilerStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="Compiler.Name"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Name;

        /// <summary>
        /// Gets the static instance for <see cref="Compiler.Options"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Options;

        /// <summary>
        /// Gets the static instance for <see cref="Compiler.Vendor"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Vendor;

        /// <summary>
        /// Gets the static instance for <see cref="Compiler.Version"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Version;
    }
}
