using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RunnableEntityArgumentStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntityArgument.Symbol"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Symbol;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntityArgument.SymbolBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntityArgument.SymbolNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolNamePattern;
    } // of class RunnableEntityArgumentStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
