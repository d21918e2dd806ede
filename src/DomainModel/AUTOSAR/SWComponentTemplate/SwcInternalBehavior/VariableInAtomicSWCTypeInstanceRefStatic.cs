using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class VariableInAtomicSWCTypeInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariableInAtomicSWCTypeInstanceRef.ContextDataPrototypeRef"/>.
        /// </summary>
        public static IListDescriptorStatic ContextDataPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariableInAtomicSWCTypeInstanceRef.PortPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PortPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariableInAtomicSWCTypeInstanceRef.RootVariableDataPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RootVariableDataPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="VariableInAtomicSWCTypeInstanceRef.TargetDataPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetDataPrototypeRef;
    } // of class VariableInAtomicSWCTypeInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
