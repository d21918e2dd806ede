using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwTextPropsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwTextProps.ArraySizeSemantics"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ArraySizeSemantics;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwTextProps.SwMaxTextSize"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwMaxTextSize;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwTextProps.BaseTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic BaseTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwTextProps.SwFillCharacter"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwFillCharacter;
    }
}
