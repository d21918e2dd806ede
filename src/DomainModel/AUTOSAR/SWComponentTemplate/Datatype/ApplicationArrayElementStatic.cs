using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ApplicationArrayElementStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationArrayElement.ArraySizeHandling"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ArraySizeHandling;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationArrayElement.ArraySizeSemantics"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ArraySizeSemantics;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationArrayElement.IndexDataTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic IndexDataTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationArrayElement.MaxNumberOfElements"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MaxNumberOfElements;
    } // of class ApplicationArrayElementStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
