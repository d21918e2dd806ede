using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ImplementationPropsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ImplementationProps.Symbol"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Symbol;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationProps.SymbolBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolBlueprintValue;

        /// <summary>
        /// Gets the static instance for <see cref="ImplementationProps.SymbolNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolNamePattern;
    }
}
