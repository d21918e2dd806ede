using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class BaseTypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="BaseType.BaseTypeSize"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic BaseTypeSize;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="BaseType.BaseTypeEncoding"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic BaseTypeEncoding;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="BaseType.MemAlignment"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MemAlignment;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="BaseType.ByteOrder"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ByteOrder;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="BaseType.NativeDeclaration"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic NativeDeclaration;
    }
}
